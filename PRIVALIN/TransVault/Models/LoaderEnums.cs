namespace PRIVALIN.TransVault.Models
{
    /// <summary>
    /// PRIVALIN defines TransVault operation results.
    /// </summary>
    public enum OperationResultType
    {
        /// <summary>
        /// The TransVault operation successfully completed.
        /// </summary>
        Success = 0,
        /// <summary>
        /// An error has occurred while running the TransVault operation.
        /// </summary>
        Error = 1,
        /// <summary>
        /// TransVault is unable to perform the requested operation because the application was not initialized correctly.
        /// </summary>
        UnableToInitializeTransVault = 2,
        /// <summary>
        /// TransVault is unable to perform the requested operation because of an error while executing the command.
        /// </summary>
        UnableToExecuteCommand = 3,
        /// <summary>
        /// TransVault is unable to perform the requested operation because the command type specified was not recognized by the TransVault command layer.
        /// </summary>
        InvalidCommandType = 4,
        /// <summary>
        /// TransVault is unable to read or write to the TransVault property because it does not exist in the TransVault property list.
        /// </summary>
        PropertyNotDefined = 5,
        /// <summary>
        /// TransVault is unable to write to the TransVault property because it is a read-only property.
        /// </summary>
        PropertyIsReadOnly = 6,
        /// <summary>
        /// TransVault is unable to write to the TransVault property because the value is null or empty.
        /// </summary>
        InvalidValueNullOrEmpty = 7,
        /// <summary>
        /// TransVault is unable to send the XML property because it is not three base64 parts with a known gateway.
        /// </summary>
        InvalidXmlFormat = 8,
        /// <summary>
        /// TransVault is unable to send the XML property because its data could not be decoded or sent.
        /// </summary>
        InvalidXmlData = 9,
    }

    enum GatewayType
    {
        Authorization,
        Capture,
        Direct,
        EFT,
        FormsManager,
        FormsPortal,
        GLS,
        Keys,
        Logging,
        Management,
        Software,
    }
    enum DeserializeProperty
    {
        ResponseCode,
        TransactionID,
        Value,
    }
}
