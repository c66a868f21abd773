/*
 * Carries recipe, event, customer, timing, equipment and production values as auto-properties,
 * with no logic and no change notification.
 */
using System;
using System.Data.SqlClient;
using MiraLix.MM.Main;



namespace Synergy.WebData.Business
{
  public class RecipePrepDataView
  {
    #region [  Properties  ]

    /// <summary>
    /// The qty/unit pair and the Quantity/Units pair are independent properties; nothing here keeps
    /// them in step or converts one into the other.
    /// </summary>
    public decimal? qty { get; set; }

    public string unit { get; set; }

    public string MethodOfPrep { get; set; }

    public decimal? Quantity { get; set; }

    public string Units { get; set; }

    public string itemdesc { get; set; }

    public decimal? convtyldqty { get; set; }

    public string convyldunit { get; set; }

    public string type_rec { get; set; }

    public decimal? yldqty { get; set; }

    /// <summary>
    /// RecipeFk and eveid are non-nullable ints, so an unset value reads as 0, unlike the nullable
    /// numbers around them, which read as null.
    /// </summary>
    public int RecipeFk { get; set; }

    public int eveid { get; set; }

    public DateTime? eve_date { get; set; }

    public string cus_name { get; set; }

    public string cus2name { get; set; }

    public string eve_text { get; set; }

    public string evt_text { get; set; }

    /// <summary>
    /// Times such as timestart and timeend are kept as strings, with no parsing and no check that
    /// the start comes before the end.
    /// </summary>
    public string timestart { get; set; }

    public string timeend { get; set; }

    public decimal? numguests { get; set; }

    public string cussper { get; set; }

    public string location { get; set; }

    public string eve_stat { get; set; }

    public string prod_notes { get; set; }

    public string equdesc { get; set; }

    public decimal? equ_qty { get; set; }

    public string dessertime { get; set; }

    public decimal? pfi_serv { get; set; }

    public int? Sequence { get; set; }

    public DateTime? del_date2 { get; set; }

    public string otimestart { get; set; }

    public string otimeend { get; set; }

    public string receptime { get; set; }

    public string dinnertime { get; set; }

    public string breakdown{ get; set; }

    public string foodleave { get; set; }

    public string fooddeliv { get; set; }

    public string setuptime { get; set; }

    public int? RecipePrepPk { get; set; }

    public string OrderEnt { get; set; }

    public string pack_list { get; set; }

    /// <summary>
    /// This key is nullable, so null here is distinct from 0.
    /// </summary>
    public int? sfp_pk { get; set; }

    public string sfp_chef { get; set; }

    public decimal? prod_qty { get; set; }

    public DateTime? sfp_prddat { get; set; }

    public string spf_prdnot { get; set; }

    #endregion

  }
}
