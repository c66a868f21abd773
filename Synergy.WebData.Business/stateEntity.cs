 /*
  * Serializable state entity whose properties read and write the bound DataRow when one is
  * attached and fall back to private fields otherwise. Setters always update the field too and
  * raise PropertyChanged on every assignment, even when the value is unchanged.
  */
 using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	[Serializable()]
	public class StateEntity : ABusinessEntity
	{
		public StateEntity()	{ }

		
		private int _statesPk;
		public int StatesPk
		{
			get
			{ 
				// Integer and bool columns go through GetNonNullableDbValue with the CLR type
				// name, so the getter returns a plain value type.
				if(this.Row != null) 
					return (int)this.Row["StatesPk"].GetNonNullableDbValue("System.Int32"); 
				return this._statesPk;
			} 
			set
			{
				if(this.Row != null) 
					this.Row["StatesPk"] = value; 
				this._statesPk = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("StatesPk"));
			}
		}
		
		private bool _active;
		public bool active
		{
			get
			{ 
				if(this.Row != null) 
					return (bool)this.Row["active"].GetNonNullableDbValue("System.Boolean"); 
				return this._active;
			} 
			set
			{
				if(this.Row != null) 
					this.Row["active"] = value; 
				this._active = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("active"));
			}
		}
		
		private string _state;
		public string state
		{
			get
			{ 
				if(this.Row != null) 
					return (string)this.Row["state"].GetNullableDbValue(); 
				return this._state;
			} 
			set
			{
				// String columns pass through the nullable helpers in both directions, while the
				// field keeps the raw value.
				if(this.Row != null) 
					this.Row["state"] = value.SetNullableDbValue(); 
				this._state = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("state"));
			}
		}
		
		private string _statename;
		public string statename
		{
			get
			{ 
				if(this.Row != null) 
					return (string)this.Row["statename"].GetNullableDbValue(); 
				return this._statename;
			} 
			set
			{
				if(this.Row != null) 
					this.Row["statename"] = value.SetNullableDbValue(); 
				this._statename = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("statename"));
			}
		}
		
	}
}
