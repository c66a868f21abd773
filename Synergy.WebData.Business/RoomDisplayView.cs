namespace Synergy.WebData.Business {
  /// <summary>
  /// Denormalized collection of the properties in the RoomDetail.
  ///</summary>
  public class RoomDisplayView : Synergy.WebData.Business.SynergyViewBase {
    
    /// <summary>
    /// Contains the value for the Photograph property.
    /// </summary>
    private byte[] _photograph;
    
    /// <summary>
    /// Contains the value for the RoomPk property.
    /// </summary>
    private int _roomPk;
    
    /// <summary>
    /// Contains the value for the Description property.
    /// </summary>
    private string _description;
    
    /// <summary>
    /// Contains the value for the City property.
    /// </summary>
    private string _city;
    
    /// <summary>
    /// Contains the value for the State property.
    /// </summary>
    private string _state;
    
    /// <summary>
    /// Contains the value for the PostalCode property.
    /// </summary>
    private string _postalCode;
    
    /// <summary>
    /// Contains the value for the CostCenter property.
    /// </summary>
    private string _costCenter;
    
    /// <summary>
    /// Contains the value for the Master property.
    /// </summary>
    private string _master;
    
    /// <summary>
    /// Contains the value for the IsWeb property.
    /// </summary>
    private bool _isWeb;
    
    /// <summary>
    /// Contains the value for the IsActive property.
    /// </summary>
    private bool _isActive;
    
    /// <summary>
    /// Contains the value for the IsExclusive property.
    /// </summary>
    private bool _isExclusive;
    
    /// <summary>
    /// Contains the value for the DisplayColor property.
    /// </summary>
    private string _displayColor;
    
    #region Properties
    
    /// <summary>
    ///Gets or sets the Photograph value.
    ///</summary>
    /// <value>
    /// A byte[] value.
    ///</value>
    public byte[] Photograph {
      get {
        return this._photograph;
      }
      set {
        // Arrays compare by reference, so changing bytes inside the current array raises no
        // notification. Assigning a new array with identical contents does raise one.
        if ((this._photograph != value)) {
          this._photograph = value;
          this.OnPropertyChanged("Photograph");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the RoomPk value.
    ///</summary>
    /// <value>
    /// A int value.
    ///</value>
    public int RoomPk {
      get {
        return this._roomPk;
      }
      set {
        // The guard means a notification fires only on a real change. Rebinding the same record
        // therefore does not churn bound controls.
        if ((this._roomPk != value)) {
          this._roomPk = value;
          this.OnPropertyChanged("RoomPk");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the Description value.
    ///</summary>
    /// <value>
    /// A string value.
    ///</value>
    public string Description {
      get {
        return this._description;
      }
      set {
        // String != compares by value, so assigning equal text held in a different instance raises
        // no notification. Changing between null and a value does raise one.
        if ((this._description != value)) {
          // The field is set before the notification so handlers that read the property see the
          // new value.
          this._description = value;
          this.OnPropertyChanged("Description");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the City value.
    ///</summary>
    /// <value>
    /// A string value.
    ///</value>
    public string City {
      get {
        return this._city;
      }
      set {
        if ((this._city != value)) {
          this._city = value;
          this.OnPropertyChanged("City");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the State value.
    ///</summary>
    /// <value>
    /// A string value.
    ///</value>
    public string State {
      get {
        return this._state;
      }
      set {
        if ((this._state != value)) {
          this._state = value;
          this.OnPropertyChanged("State");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the PostalCode value.
    ///</summary>
    /// <value>
    /// A string value.
    ///</value>
    public string PostalCode {
      get {
        return this._postalCode;
      }
      set {
        if ((this._postalCode != value)) {
          this._postalCode = value;
          this.OnPropertyChanged("PostalCode");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the CostCenter value.
    ///</summary>
    /// <value>
    /// A string value.
    ///</value>
    public string CostCenter {
      get {
        return this._costCenter;
      }
      set {
        if ((this._costCenter != value)) {
          this._costCenter = value;
          this.OnPropertyChanged("CostCenter");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the Master value.
    ///</summary>
    /// <value>
    /// A string value.
    ///</value>
    public string Master {
      get {
        return this._master;
      }
      set {
        if ((this._master != value)) {
          this._master = value;
          this.OnPropertyChanged("Master");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the IsWeb value.
    ///</summary>
    /// <value>
    /// A bool value.
    ///</value>
    public bool IsWeb {
      get {
        return this._isWeb;
      }
      set {
        // Only a true/false flip raises IsWeb. Setting the current value again does nothing.
        if ((this._isWeb != value)) {
          this._isWeb = value;
          this.OnPropertyChanged("IsWeb");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the IsActive value.
    ///</summary>
    /// <value>
    /// A bool value.
    ///</value>
    public bool IsActive {
      get {
        return this._isActive;
      }
      set {
        if ((this._isActive != value)) {
          this._isActive = value;
          this.OnPropertyChanged("IsActive");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the IsExclusive value.
    ///</summary>
    /// <value>
    /// A bool value.
    ///</value>
    public bool IsExclusive {
      get {
        return this._isExclusive;
      }
      set {
        if ((this._isExclusive != value)) {
          this._isExclusive = value;
          this.OnPropertyChanged("IsExclusive");
        }
      }
    }
    
    /// <summary>
    ///Gets or sets the DisplayColor value.
    ///</summary>
    /// <value>
    /// A string value.
    ///</value>
    public string DisplayColor {
      get {
        return this._displayColor;
      }
      set {
        if ((this._displayColor != value)) {
          this._displayColor = value;
          this.OnPropertyChanged("DisplayColor");
        }
      }
    }

    #endregion
  }
}
