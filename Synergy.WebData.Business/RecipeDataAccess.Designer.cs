namespace Synergy.WebData.Business
{
    public class RecipeDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components;

        #region " Component Designer generated code "

        /// <summary>
        /// Constructor
        /// </summary>
        public RecipeDataAccess()
        {

            //This call is required by the Component Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container"></param>
        public RecipeDataAccess(System.ComponentModel.IContainer container)
        {

            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);

            // This call is required by the Component Designer.
            InitializeComponent();
        }

        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }

        //Component overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) this.CreateDeleteCommand();
        }

        #endregion

        #region " CreateCommand methods "

        public override System.Data.IDbCommand CreateSelectCommand()
        {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_recipesSelect");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            return command;
        }

        public override System.Data.IDbCommand CreateInsertCommand()
        {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_recipesInsert");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                             new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                             new System.Data.SqlClient.SqlParameter("@advprep", System.Data.SqlDbType.Decimal, 0, "advprep"),
                             new System.Data.SqlClient.SqlParameter("@allow_popup", System.Data.SqlDbType.Bit, 0, "allow_popup"),
                             new System.Data.SqlClient.SqlParameter("@allowprcch", System.Data.SqlDbType.Bit, 0, "allowprcch"),
                             new System.Data.SqlClient.SqlParameter("@CalculateNutrition", System.Data.SqlDbType.Bit, 0, "CalculateNutrition"),
                             new System.Data.SqlClient.SqlParameter("@color", System.Data.SqlDbType.VarChar, 0, "color"),
                             new System.Data.SqlClient.SqlParameter("@commissary", System.Data.SqlDbType.Bit, 0, "commissary"),
                             new System.Data.SqlClient.SqlParameter("@cuisine", System.Data.SqlDbType.VarChar, 0, "cuisine"),
                             new System.Data.SqlClient.SqlParameter("@diet_type", System.Data.SqlDbType.VarChar, 0, "diet_type"),
                             new System.Data.SqlClient.SqlParameter("@ExcludeRecipeCard", System.Data.SqlDbType.Bit, 0, "ExcludeRecipeCard"),
                             new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                             new System.Data.SqlClient.SqlParameter("@kid_pantp", System.Data.SqlDbType.VarChar, 0, "kid_pantp"),
                             new System.Data.SqlClient.SqlParameter("@kid_portp", System.Data.SqlDbType.Decimal, 0, "kid_portp"),
                             new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
                             new System.Data.SqlClient.SqlParameter("@MinOrder", System.Data.SqlDbType.Int, 0, "MinOrder"),
                             new System.Data.SqlClient.SqlParameter("@MaxOrder", System.Data.SqlDbType.Int, 0, "MaxOrder"),
                             new System.Data.SqlClient.SqlParameter("@mrg_pantp", System.Data.SqlDbType.VarChar, 0, "mrg_pantp"),
                             new System.Data.SqlClient.SqlParameter("@mrg_portp", System.Data.SqlDbType.Decimal, 0, "mrg_portp"),
                             new System.Data.SqlClient.SqlParameter("@newrecipe", System.Data.SqlDbType.Bit, 0, "newrecipe"),
                             new System.Data.SqlClient.SqlParameter("@norecequip", System.Data.SqlDbType.Bit, 0, "norecequip"),
                             new System.Data.SqlClient.SqlParameter("@NutritionLabel", System.Data.SqlDbType.Int, 4, "NutritionLabel"),
                             new System.Data.SqlClient.SqlParameter("@old_tcos", System.Data.SqlDbType.Decimal, 0, "old_tcos"),
                             new System.Data.SqlClient.SqlParameter("@old_tsel", System.Data.SqlDbType.Decimal, 0, "old_tsel"),
                             new System.Data.SqlClient.SqlParameter("@onhand", System.Data.SqlDbType.Decimal, 0, "onhand"),
                             new System.Data.SqlClient.SqlParameter("@OrderSize", System.Data.SqlDbType.VarChar, 0, "OrderSize"),
                             new System.Data.SqlClient.SqlParameter("@OrderSizeGroup", System.Data.SqlDbType.Int, 0, "OrderSizeGroup"),
                             new System.Data.SqlClient.SqlParameter("@pan_type", System.Data.SqlDbType.Char, 0, "pan_type"),
                             new System.Data.SqlClient.SqlParameter("@paronhand", System.Data.SqlDbType.Decimal, 0, "paronhand"),
                             new System.Data.SqlClient.SqlParameter("@photoFk", System.Data.SqlDbType.Int, 4, "photoFk"),
                             new System.Data.SqlClient.SqlParameter("@pkg_unit", System.Data.SqlDbType.VarChar, 0, "pkg_unit"),
                             new System.Data.SqlClient.SqlParameter("@popup_message", System.Data.SqlDbType.VarChar, 0, "popup_message"),
                             new System.Data.SqlClient.SqlParameter("@printcard", System.Data.SqlDbType.Bit, 0, "printcard"),
                             new System.Data.SqlClient.SqlParameter("@printcntrl", System.Data.SqlDbType.VarChar, 0, "printcntrl"),
                             new System.Data.SqlClient.SqlParameter("@pull_time", System.Data.SqlDbType.Decimal, 0, "pull_time"),
                             new System.Data.SqlClient.SqlParameter("@qty_utensl", System.Data.SqlDbType.Decimal, 0, "qty_utensl"),
                             new System.Data.SqlClient.SqlParameter("@re_cost", System.Data.SqlDbType.Char, 0, "re_cost"),
                             new System.Data.SqlClient.SqlParameter("@rec_area", System.Data.SqlDbType.VarChar, 0, "rec_area"),
                             new System.Data.SqlClient.SqlParameter("@rec_attrib", System.Data.SqlDbType.VarChar, 0, "rec_attrib"),
                             new System.Data.SqlClient.SqlParameter("@rec_bap", System.Data.SqlDbType.Char, 0, "rec_bap"),
                             new System.Data.SqlClient.SqlParameter("@rec_bhr", System.Data.SqlDbType.Decimal, 0, "rec_bhr"),
                             new System.Data.SqlClient.SqlParameter("@rec_bib", System.Data.SqlDbType.VarChar, 0, "rec_bib"),
                             new System.Data.SqlClient.SqlParameter("@rec_bmin", System.Data.SqlDbType.VarChar, 0, "rec_bmin"),
                             new System.Data.SqlClient.SqlParameter("@rec_create", System.Data.SqlDbType.DateTime, 0, "rec_create"),
                             new System.Data.SqlClient.SqlParameter("@rec_ctim", System.Data.SqlDbType.VarChar, 0, "rec_ctim"),
                             new System.Data.SqlClient.SqlParameter("@rec_cuser", System.Data.SqlDbType.VarChar, 0, "rec_cuser"),
                             new System.Data.SqlClient.SqlParameter("@rec_date", System.Data.SqlDbType.DateTime, 0, "rec_date"),
                             new System.Data.SqlClient.SqlParameter("@rec_eap", System.Data.SqlDbType.Char, 0, "rec_eap"),
                             new System.Data.SqlClient.SqlParameter("@rec_edit", System.Data.SqlDbType.DateTime, 0, "rec_edit"),
                             new System.Data.SqlClient.SqlParameter("@rec_ehr", System.Data.SqlDbType.Decimal, 0, "rec_ehr"),
                             new System.Data.SqlClient.SqlParameter("@rec_emin", System.Data.SqlDbType.VarChar, 0, "rec_emin"),
                             new System.Data.SqlClient.SqlParameter("@rec_equi", System.Data.SqlDbType.VarChar, 0, "rec_equi"),
                             new System.Data.SqlClient.SqlParameter("@rec_euser", System.Data.SqlDbType.VarChar, 0, "rec_euser"),
                             new System.Data.SqlClient.SqlParameter("@rec_gcos", System.Data.SqlDbType.Decimal, 0, "rec_gcos"),
                             new System.Data.SqlClient.SqlParameter("@rec_ggrs", System.Data.SqlDbType.Decimal, 0, "rec_ggrs"),
                             new System.Data.SqlClient.SqlParameter("@rec_gpct", System.Data.SqlDbType.Decimal, 0, "rec_gpct"),
                             new System.Data.SqlClient.SqlParameter("@rec_gsel", System.Data.SqlDbType.Decimal, 0, "rec_gsel"),
                             new System.Data.SqlClient.SqlParameter("@rec_inst", System.Data.SqlDbType.VarChar, 0, "rec_inst"),
                             new System.Data.SqlClient.SqlParameter("@rec_note", System.Data.SqlDbType.VarChar, 0, "rec_note"),
                             new System.Data.SqlClient.SqlParameter("@rec_pict", System.Data.SqlDbType.VarChar, 0, "rec_pict"),
                             new System.Data.SqlClient.SqlParameter("@rec_port", System.Data.SqlDbType.Decimal, 0, "rec_port"),
                             new System.Data.SqlClient.SqlParameter("@rec_ptim", System.Data.SqlDbType.VarChar, 0, "rec_ptim"),
                             new System.Data.SqlClient.SqlParameter("@rec_qty", System.Data.SqlDbType.Decimal, 0, "rec_qty"),
                             new System.Data.SqlClient.SqlParameter("@rec_reheat", System.Data.SqlDbType.VarChar, 0, "rec_reheat"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel", System.Data.SqlDbType.Decimal, 0, "rec_rsel"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel1", System.Data.SqlDbType.Decimal, 0, "rec_rsel1"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel2", System.Data.SqlDbType.Decimal, 0, "rec_rsel2"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel3", System.Data.SqlDbType.Decimal, 0, "rec_rsel3"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel4", System.Data.SqlDbType.Decimal, 0, "rec_rsel4"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel5", System.Data.SqlDbType.Decimal, 0, "rec_rsel5"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel6", System.Data.SqlDbType.Decimal, 0, "rec_rsel6"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel7", System.Data.SqlDbType.Decimal, 0, "rec_rsel7"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel8", System.Data.SqlDbType.Decimal, 0, "rec_rsel8"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel9", System.Data.SqlDbType.Decimal, 0, "rec_rsel9"),
                             new System.Data.SqlClient.SqlParameter("@rec_scale", System.Data.SqlDbType.Bit, 0, "rec_scale"),
                             new System.Data.SqlClient.SqlParameter("@rec_serv", System.Data.SqlDbType.Decimal, 0, "rec_serv"),
                             new System.Data.SqlClient.SqlParameter("@rec_tcos", System.Data.SqlDbType.Decimal, 0, "rec_tcos"),
                             new System.Data.SqlClient.SqlParameter("@rec_tgrs", System.Data.SqlDbType.Decimal, 0, "rec_tgrs"),
                             new System.Data.SqlClient.SqlParameter("@rec_tpct", System.Data.SqlDbType.Decimal, 0, "rec_tpct"),
                             new System.Data.SqlClient.SqlParameter("@rec_tsel", System.Data.SqlDbType.Decimal, 0, "rec_tsel"),
                             new System.Data.SqlClient.SqlParameter("@rec_web", System.Data.SqlDbType.Bit, 0, "rec_web"),
                             new System.Data.SqlClient.SqlParameter("@rec_yld", System.Data.SqlDbType.Decimal, 0, "rec_yld"),
                             new System.Data.SqlClient.SqlParameter("@recdesc", System.Data.SqlDbType.VarChar, 0, "recdesc"),
                             new System.Data.SqlClient.SqlParameter("@recpos", System.Data.SqlDbType.VarChar, 0, "recpos"),
                             new System.Data.SqlClient.SqlParameter("@reg_pantp", System.Data.SqlDbType.VarChar, 0, "reg_pantp"),
                             new System.Data.SqlClient.SqlParameter("@reg_portp", System.Data.SqlDbType.Decimal, 0, "reg_portp"),
                             new System.Data.SqlClient.SqlParameter("@rgp_code", System.Data.SqlDbType.VarChar, 0, "rgp_code"),
                             new System.Data.SqlClient.SqlParameter("@rselunit", System.Data.SqlDbType.VarChar, 0, "rselunit"),
                             new System.Data.SqlClient.SqlParameter("@rtunit", System.Data.SqlDbType.VarChar, 0, "rtunit"),
                             new System.Data.SqlClient.SqlParameter("@runit", System.Data.SqlDbType.VarChar, 0, "runit"),
                             new System.Data.SqlClient.SqlParameter("@secrdesc", System.Data.SqlDbType.NVarChar, 0, "secrdesc"),
                             new System.Data.SqlClient.SqlParameter("@serve_temp", System.Data.SqlDbType.Decimal, 0, "serve_temp"),
                             new System.Data.SqlClient.SqlParameter("@ServingsPerRecipe", System.Data.SqlDbType.Decimal, 0, "ServingsPerRecipe"),
                             new System.Data.SqlClient.SqlParameter("@subrecipe", System.Data.SqlDbType.Bit, 0, "subrecipe"),
                             new System.Data.SqlClient.SqlParameter("@texture", System.Data.SqlDbType.VarChar, 0, "texture"),
                             new System.Data.SqlClient.SqlParameter("@ThumbnailFk", System.Data.SqlDbType.Int, 0, "ThumbnailFk"),
                             new System.Data.SqlClient.SqlParameter("@type_rec", System.Data.SqlDbType.VarChar, 0, "type_rec"),
                             new System.Data.SqlClient.SqlParameter("@useb4days", System.Data.SqlDbType.Decimal, 0, "useb4days"),
                             new System.Data.SqlClient.SqlParameter("@utensils", System.Data.SqlDbType.VarChar, 0, "utensils"),
                             new System.Data.SqlClient.SqlParameter("@web_code", System.Data.SqlDbType.VarChar, 0, "web_code"),
                             new System.Data.SqlClient.SqlParameter("@web_group", System.Data.SqlDbType.VarChar, 0, "web_group"),
                             new System.Data.SqlClient.SqlParameter("@web_rpict", System.Data.SqlDbType.VarChar, 0, "web_rpict")});
            return command;
        }

        public override System.Data.IDbCommand CreateUpdateCommand()
        {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_recipesUpdate");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                             new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                             new System.Data.SqlClient.SqlParameter("@advprep", System.Data.SqlDbType.Decimal, 0, "advprep"),
                             new System.Data.SqlClient.SqlParameter("@allow_popup", System.Data.SqlDbType.Bit, 0, "allow_popup"),
                             new System.Data.SqlClient.SqlParameter("@allowprcch", System.Data.SqlDbType.Bit, 0, "allowprcch"),
                             new System.Data.SqlClient.SqlParameter("@CalculateNutrition", System.Data.SqlDbType.Bit, 0, "CalculateNutrition"),
                             new System.Data.SqlClient.SqlParameter("@color", System.Data.SqlDbType.VarChar, 0, "color"),
                             new System.Data.SqlClient.SqlParameter("@commissary", System.Data.SqlDbType.Bit, 0, "commissary"),
                             new System.Data.SqlClient.SqlParameter("@cuisine", System.Data.SqlDbType.VarChar, 0, "cuisine"),
                             new System.Data.SqlClient.SqlParameter("@diet_type", System.Data.SqlDbType.VarChar, 0, "diet_type"),
                             new System.Data.SqlClient.SqlParameter("@ExcludeRecipeCard", System.Data.SqlDbType.Bit, 0, "ExcludeRecipeCard"),
                             new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                             new System.Data.SqlClient.SqlParameter("@kid_pantp", System.Data.SqlDbType.VarChar, 0, "kid_pantp"),
                             new System.Data.SqlClient.SqlParameter("@kid_portp", System.Data.SqlDbType.Decimal, 0, "kid_portp"),
                             new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
                             new System.Data.SqlClient.SqlParameter("@MinOrder", System.Data.SqlDbType.Int, 0, "MinOrder"),
                             new System.Data.SqlClient.SqlParameter("@MaxOrder", System.Data.SqlDbType.Int, 0, "MaxOrder"),
                             new System.Data.SqlClient.SqlParameter("@mrg_pantp", System.Data.SqlDbType.VarChar, 0, "mrg_pantp"),
                             new System.Data.SqlClient.SqlParameter("@mrg_portp", System.Data.SqlDbType.Decimal, 0, "mrg_portp"),
                             new System.Data.SqlClient.SqlParameter("@newrecipe", System.Data.SqlDbType.Bit, 0, "newrecipe"),
                             new System.Data.SqlClient.SqlParameter("@norecequip", System.Data.SqlDbType.Bit, 0, "norecequip"),
                             new System.Data.SqlClient.SqlParameter("@NutritionLabel", System.Data.SqlDbType.Int, 4, "NutritionLabel"),
                             new System.Data.SqlClient.SqlParameter("@old_tcos", System.Data.SqlDbType.Decimal, 0, "old_tcos"),
                             new System.Data.SqlClient.SqlParameter("@old_tsel", System.Data.SqlDbType.Decimal, 0, "old_tsel"),
                             new System.Data.SqlClient.SqlParameter("@onhand", System.Data.SqlDbType.Decimal, 0, "onhand"),
                             new System.Data.SqlClient.SqlParameter("@OrderSize", System.Data.SqlDbType.VarChar, 0, "OrderSize"),
                             new System.Data.SqlClient.SqlParameter("@OrderSizeGroup", System.Data.SqlDbType.Int, 0, "OrderSizeGroup"),
                             new System.Data.SqlClient.SqlParameter("@pan_type", System.Data.SqlDbType.Char, 0, "pan_type"),
                             new System.Data.SqlClient.SqlParameter("@paronhand", System.Data.SqlDbType.Decimal, 0, "paronhand"),
                             new System.Data.SqlClient.SqlParameter("@photoFk", System.Data.SqlDbType.Int, 4, "photoFk"),
                             new System.Data.SqlClient.SqlParameter("@pkg_unit", System.Data.SqlDbType.VarChar, 0, "pkg_unit"),
                             new System.Data.SqlClient.SqlParameter("@popup_message", System.Data.SqlDbType.VarChar, 0, "popup_message"),
                             new System.Data.SqlClient.SqlParameter("@printcard", System.Data.SqlDbType.Bit, 0, "printcard"),
                             new System.Data.SqlClient.SqlParameter("@printcntrl", System.Data.SqlDbType.VarChar, 0, "printcntrl"),
                             new System.Data.SqlClient.SqlParameter("@pull_time", System.Data.SqlDbType.Decimal, 0, "pull_time"),
                             new System.Data.SqlClient.SqlParameter("@qty_utensl", System.Data.SqlDbType.Decimal, 0, "qty_utensl"),
                             new System.Data.SqlClient.SqlParameter("@re_cost", System.Data.SqlDbType.Char, 0, "re_cost"),
                             new System.Data.SqlClient.SqlParameter("@rec_area", System.Data.SqlDbType.VarChar, 0, "rec_area"),
                             new System.Data.SqlClient.SqlParameter("@rec_attrib", System.Data.SqlDbType.VarChar, 0, "rec_attrib"),
                             new System.Data.SqlClient.SqlParameter("@rec_bap", System.Data.SqlDbType.Char, 0, "rec_bap"),
                             new System.Data.SqlClient.SqlParameter("@rec_bhr", System.Data.SqlDbType.Decimal, 0, "rec_bhr"),
                             new System.Data.SqlClient.SqlParameter("@rec_bib", System.Data.SqlDbType.VarChar, 0, "rec_bib"),
                             new System.Data.SqlClient.SqlParameter("@rec_bmin", System.Data.SqlDbType.VarChar, 0, "rec_bmin"),
                             new System.Data.SqlClient.SqlParameter("@rec_create", System.Data.SqlDbType.DateTime, 0, "rec_create"),
                             new System.Data.SqlClient.SqlParameter("@rec_ctim", System.Data.SqlDbType.VarChar, 0, "rec_ctim"),
                             new System.Data.SqlClient.SqlParameter("@rec_cuser", System.Data.SqlDbType.VarChar, 0, "rec_cuser"),
                             new System.Data.SqlClient.SqlParameter("@rec_date", System.Data.SqlDbType.DateTime, 0, "rec_date"),
                             new System.Data.SqlClient.SqlParameter("@rec_eap", System.Data.SqlDbType.Char, 0, "rec_eap"),
                             new System.Data.SqlClient.SqlParameter("@rec_edit", System.Data.SqlDbType.DateTime, 0, "rec_edit"),
                             new System.Data.SqlClient.SqlParameter("@rec_ehr", System.Data.SqlDbType.Decimal, 0, "rec_ehr"),
                             new System.Data.SqlClient.SqlParameter("@rec_emin", System.Data.SqlDbType.VarChar, 0, "rec_emin"),
                             new System.Data.SqlClient.SqlParameter("@rec_equi", System.Data.SqlDbType.VarChar, 0, "rec_equi"),
                             new System.Data.SqlClient.SqlParameter("@rec_euser", System.Data.SqlDbType.VarChar, 0, "rec_euser"),
                             new System.Data.SqlClient.SqlParameter("@rec_gcos", System.Data.SqlDbType.Decimal, 0, "rec_gcos"),
                             new System.Data.SqlClient.SqlParameter("@rec_ggrs", System.Data.SqlDbType.Decimal, 0, "rec_ggrs"),
                             new System.Data.SqlClient.SqlParameter("@rec_gpct", System.Data.SqlDbType.Decimal, 0, "rec_gpct"),
                             new System.Data.SqlClient.SqlParameter("@rec_gsel", System.Data.SqlDbType.Decimal, 0, "rec_gsel"),
                             new System.Data.SqlClient.SqlParameter("@rec_inst", System.Data.SqlDbType.VarChar, 0, "rec_inst"),
                             new System.Data.SqlClient.SqlParameter("@rec_note", System.Data.SqlDbType.VarChar, 0, "rec_note"),
                             new System.Data.SqlClient.SqlParameter("@rec_pict", System.Data.SqlDbType.VarChar, 0, "rec_pict"),
                             new System.Data.SqlClient.SqlParameter("@rec_port", System.Data.SqlDbType.Decimal, 0, "rec_port"),
                             new System.Data.SqlClient.SqlParameter("@rec_ptim", System.Data.SqlDbType.VarChar, 0, "rec_ptim"),
                             new System.Data.SqlClient.SqlParameter("@rec_qty", System.Data.SqlDbType.Decimal, 0, "rec_qty"),
                             new System.Data.SqlClient.SqlParameter("@rec_reheat", System.Data.SqlDbType.VarChar, 0, "rec_reheat"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel", System.Data.SqlDbType.Decimal, 0, "rec_rsel"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel1", System.Data.SqlDbType.Decimal, 0, "rec_rsel1"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel2", System.Data.SqlDbType.Decimal, 0, "rec_rsel2"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel3", System.Data.SqlDbType.Decimal, 0, "rec_rsel3"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel4", System.Data.SqlDbType.Decimal, 0, "rec_rsel4"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel5", System.Data.SqlDbType.Decimal, 0, "rec_rsel5"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel6", System.Data.SqlDbType.Decimal, 0, "rec_rsel6"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel7", System.Data.SqlDbType.Decimal, 0, "rec_rsel7"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel8", System.Data.SqlDbType.Decimal, 0, "rec_rsel8"),
                             new System.Data.SqlClient.SqlParameter("@rec_rsel9", System.Data.SqlDbType.Decimal, 0, "rec_rsel9"),
                             new System.Data.SqlClient.SqlParameter("@rec_scale", System.Data.SqlDbType.Bit, 0, "rec_scale"),
                             new System.Data.SqlClient.SqlParameter("@rec_serv", System.Data.SqlDbType.Decimal, 0, "rec_serv"),
                             new System.Data.SqlClient.SqlParameter("@rec_tcos", System.Data.SqlDbType.Decimal, 0, "rec_tcos"),
                             new System.Data.SqlClient.SqlParameter("@rec_tgrs", System.Data.SqlDbType.Decimal, 0, "rec_tgrs"),
                             new System.Data.SqlClient.SqlParameter("@rec_tpct", System.Data.SqlDbType.Decimal, 0, "rec_tpct"),
                             new System.Data.SqlClient.SqlParameter("@rec_tsel", System.Data.SqlDbType.Decimal, 0, "rec_tsel"),
                             new System.Data.SqlClient.SqlParameter("@rec_web", System.Data.SqlDbType.Bit, 0, "rec_web"),
                             new System.Data.SqlClient.SqlParameter("@rec_yld", System.Data.SqlDbType.Decimal, 0, "rec_yld"),
                             new System.Data.SqlClient.SqlParameter("@recdesc", System.Data.SqlDbType.VarChar, 0, "recdesc"),
                             new System.Data.SqlClient.SqlParameter("@recid", System.Data.SqlDbType.Int, 0, "recid"),
                             new System.Data.SqlClient.SqlParameter("@recpos", System.Data.SqlDbType.VarChar, 0, "recpos"),
                             new System.Data.SqlClient.SqlParameter("@reg_pantp", System.Data.SqlDbType.VarChar, 0, "reg_pantp"),
                             new System.Data.SqlClient.SqlParameter("@reg_portp", System.Data.SqlDbType.Decimal, 0, "reg_portp"),
                             new System.Data.SqlClient.SqlParameter("@rgp_code", System.Data.SqlDbType.VarChar, 0, "rgp_code"),
                             new System.Data.SqlClient.SqlParameter("@rselunit", System.Data.SqlDbType.VarChar, 0, "rselunit"),
                             new System.Data.SqlClient.SqlParameter("@rtunit", System.Data.SqlDbType.VarChar, 0, "rtunit"),
                             new System.Data.SqlClient.SqlParameter("@runit", System.Data.SqlDbType.VarChar, 0, "runit"),
                             new System.Data.SqlClient.SqlParameter("@secrdesc", System.Data.SqlDbType.NVarChar, 0, "secrdesc"),
                             new System.Data.SqlClient.SqlParameter("@serve_temp", System.Data.SqlDbType.Decimal, 0, "serve_temp"),
                             new System.Data.SqlClient.SqlParameter("@ServingsPerRecipe", System.Data.SqlDbType.Decimal, 0, "ServingsPerRecipe"),
                             new System.Data.SqlClient.SqlParameter("@subrecipe", System.Data.SqlDbType.Bit, 0, "subrecipe"),
                             new System.Data.SqlClient.SqlParameter("@texture", System.Data.SqlDbType.VarChar, 0, "texture"),
                             new System.Data.SqlClient.SqlParameter("@ThumbnailFk", System.Data.SqlDbType.Int, 0, "ThumbnailFk"),
                             new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
                             new System.Data.SqlClient.SqlParameter("@type_rec", System.Data.SqlDbType.VarChar, 0, "type_rec"),
                             new System.Data.SqlClient.SqlParameter("@useb4days", System.Data.SqlDbType.Decimal, 0, "useb4days"),
                             new System.Data.SqlClient.SqlParameter("@utensils", System.Data.SqlDbType.VarChar, 0, "utensils"),
                             new System.Data.SqlClient.SqlParameter("@web_code", System.Data.SqlDbType.VarChar, 0, "web_code"),
                             new System.Data.SqlClient.SqlParameter("@web_group", System.Data.SqlDbType.VarChar, 0, "web_group"),
                             new System.Data.SqlClient.SqlParameter("@web_rpict", System.Data.SqlDbType.VarChar, 0, "web_rpict")});
            return command;
        }

        public override System.Data.IDbCommand CreateDeleteCommand()
        {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_recipesDelete");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                             new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                             new System.Data.SqlClient.SqlParameter("@recid", System.Data.SqlDbType.Int, 0, "recid"),
                             new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
                             new System.Data.SqlClient.SqlParameter("@UserName", SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr))});
            return command;
        }

        public override System.Data.IDbCommand CreateSelectByPkCommand()
        {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_recipesSelectByPK");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                             new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                             new System.Data.SqlClient.SqlParameter("@recid", System.Data.SqlDbType.Int, 0, "recid")});
            return command;
        }

        #endregion

    }
}
