/*
 * Business entity for one recipe preparation row that works either bound to a data row or
 * detached. While Row is set, every getter reads its column through mmType helpers and every
 * setter writes that column, then also copies the value into a private field. With no Row, getters
 * return those fields. Nullable columns go through GetNullableDbValue and SetNullableDbValue,
 * while Created, IsActive, RecipeFk and RecipePrepPk are written directly and read with
 * GetNonNullableDbValue plus a type name. Unlike the view classes, every setter raises
 * PropertyChanged even when the value has not changed.
 */
using System;
using System.ComponentModel;
    
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
    // *
    // * RecipePrepEntity business entity class
    // *
    // * This class implements the business (data member) object for the "recipePrep" database entity
    // *
		
    public class RecipePrepEntity : ABusinessEntity {
        // Private member variable declarations
        private decimal? _advPrepTime;
        /// <summary>
        /// Each field mirrors the last value assigned through its property and is returned only
        /// while no Row is attached. Nothing in the class copies row contents into these fields, so
        /// values loaded into the row never reach them.
        /// </summary>
        private decimal? _advPullTime;
        private DateTime _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;
        private bool _isActive;
        private string _methodOfPrep;
        private string _prepArea;
        private string _prepEquipment;
        private string _prepTime;
        private decimal? _quantity;
        private int _recipeFk;
        private int _recipePrepPk;
        private int? _sequence;
        private string _units;
        
        // Public property declarations
        public decimal? AdvPrepTime {
            get 
		{ 
		// The attached row wins on read and the field is ignored. A value set before a row was
		// attached is not visible afterwards unless the row holds the same value.
		if (Row != null) 
			return (decimal?)mmType.GetNullableDbValue(Row["AdvPrepTime"]); 
		else 
			return _advPrepTime; 
		} 
            set 
		{ 
		// The row is written first and the field second. If Row is later detached, the getter
		// still returns the last value assigned through this property.
		if (Row != null) 
			Row["AdvPrepTime"] = mmType.SetNullableDbValue(value); 
		_advPrepTime = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("AdvPrepTime")); 
		} 
	} 

        public decimal? AdvPullTime {
            get 
		{ 
		// The unboxing cast accepts only null or a boxed decimal. Any other boxed numeric type
		// coming back from the helper raises InvalidCastException here rather than being
		// converted.
		if (Row != null) 
			return (decimal?)mmType.GetNullableDbValue(Row["AdvPullTime"]); 
		else 
			return _advPullTime; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["AdvPullTime"] = mmType.SetNullableDbValue(value); 
		_advPullTime = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("AdvPullTime")); 
		} 
	} 

        public DateTime Created {
            get 
		{ 
		// The type name passed here and the cast in front of it name the same type and must be
		// changed together.
		if (Row != null) 
			return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime"); 
		else 
			return _created; 
		} 
            set 
		{ 
		// Created is written to the row as is, without SetNullableDbValue. Whatever DateTime is
		// assigned, DateTime.MinValue included, goes in as a real value.
		if (Row != null) 
			Row["Created"] = value; 
		_created = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("Created")); 
		} 
	} 

        public string CreatedBy {
            get 
		{ 
		if (Row != null) 
			return (string)mmType.GetNullableDbValue(Row["CreatedBy"]); 
		else 
			return _createdBy; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["CreatedBy"] = mmType.SetNullableDbValue(value); 
		_createdBy = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy")); 
		} 
	} 

        public DateTime? Edited {
            get 
		{ 
		if (Row != null) 
			return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]); 
		else 
			return _edited; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["Edited"] = mmType.SetNullableDbValue(value); 
		_edited = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("Edited")); 
		} 
	} 

        public string EditedBy {
            get 
		{ 
		if (Row != null) 
			return (string)mmType.GetNullableDbValue(Row["EditedBy"]); 
		else 
			return _editedBy; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["EditedBy"] = mmType.SetNullableDbValue(value); 
		_editedBy = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("EditedBy")); 
		} 
	} 

        public bool IsActive {
            get 
		{ 
		if (Row != null) 
			return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"); 
		else 
			return _isActive; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["IsActive"] = value; 
		_isActive = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("IsActive")); 
		} 
	} 

        public string MethodOfPrep {
            get 
		{ 
		if (Row != null) 
			return (string)mmType.GetNullableDbValue(Row["MethodOfPrep"]); 
		else 
			return _methodOfPrep; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["MethodOfPrep"] = mmType.SetNullableDbValue(value); 
		_methodOfPrep = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("MethodOfPrep")); 
		} 
	} 

        public string PrepArea {
            get 
		{ 
		if (Row != null) 
			return (string)mmType.GetNullableDbValue(Row["PrepArea"]); 
		else 
			return _prepArea; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["PrepArea"] = mmType.SetNullableDbValue(value); 
		_prepArea = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("PrepArea")); 
		} 
	} 

        public string PrepEquipment {
            get 
		{ 
		if (Row != null) 
			return (string)mmType.GetNullableDbValue(Row["PrepEquipment"]); 
		else 
			return _prepEquipment; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["PrepEquipment"] = mmType.SetNullableDbValue(value); 
		_prepEquipment = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("PrepEquipment")); 
		} 
	} 

        public string PrepTime {
            get 
		{ 
		if (Row != null) 
			return (string)mmType.GetNullableDbValue(Row["PrepTime"]); 
		else 
			return _prepTime; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["PrepTime"] = mmType.SetNullableDbValue(value); 
		_prepTime = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("PrepTime")); 
		} 
	} 

        public decimal? Quantity {
            get 
		{ 
		if (Row != null) 
			return (decimal?)mmType.GetNullableDbValue(Row["Quantity"]); 
		else 
			return _quantity; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["Quantity"] = mmType.SetNullableDbValue(value); 
		_quantity = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("Quantity")); 
		} 
	} 

        public int RecipeFk {
            get 
		{ 
		if (Row != null) 
			return (int)mmType.GetNonNullableDbValue(Row["RecipeFk"], "System.Int32"); 
		else 
			return _recipeFk; 
		} 
            set 
		{ 
		// Key columns skip the nullable helper, so the value is written to the row unchanged. A
		// detached entity's default 0 becomes an actual 0 in the column once assigned.
		if (Row != null) 
			Row["RecipeFk"] = value; 
		_recipeFk = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("RecipeFk")); 
		} 
	} 

        public int RecipePrepPk {
            get 
		{ 
		if (Row != null) 
			return (int)mmType.GetNonNullableDbValue(Row["RecipePrepPk"], "System.Int32"); 
		else 
			return _recipePrepPk; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["RecipePrepPk"] = value; 
		_recipePrepPk = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("RecipePrepPk")); 
		} 
	} 

        public int? Sequence {
            get 
		{ 
		// The int? cast accepts only null or a boxed Int32. A value of another integer width
		// coming back from the helper would throw InvalidCastException.
		if (Row != null) 
			return (int?)mmType.GetNullableDbValue(Row["Sequence"]); 
		else 
			return _sequence; 
		} 
            set 
		{ 
		if (Row != null) 
			Row["Sequence"] = mmType.SetNullableDbValue(value); 
		_sequence = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("Sequence")); 
		} 
	} 

        public string Units {
            get 
		{ 
		if (Row != null) 
			return (string)mmType.GetNullableDbValue(Row["Units"]); 
		else 
			return _units; 
		} 
            set 
		{ 
		// Assigning null sets the field to null and passes null to SetNullableDbValue for the row,
		// as every nullable string property here does.
		if (Row != null) 
			Row["Units"] = mmType.SetNullableDbValue(value); 
		_units = value; 
		OnPropertyChanged(new PropertyChangedEventArgs("Units")); 
		} 
	} 

        // *
        // * Class constructor
        // *
        public RecipePrepEntity() : base() {
        }
    }
}
