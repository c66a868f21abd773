namespace MiraLix.MM.Main.Business {
    /// <summary>
    /// Declaration for an mm business object state change.
    /// </summary>
    public delegate void mmProxyStateChangeDelegate(mmBaseBusinessObject bizObj,
        mmProxyStateChangeEventArgs e);
}
