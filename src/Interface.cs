// The properties of the records and of their data contracts.
using System;

namespace SuperMap.RealEstate.PlatForm.Dashboard.Interface
{
    /// <summary>
    /// Every member is a string or a nullable value type, so a record can carry any field unset as
    /// null.
    /// </summary>
    public interface ICATERINGGROSSMARGIN
    {
        /// <summary>
        /// A string kept alongside the integer key; the interface does not relate their values.
        /// </summary>
        string CATERINGGROSSMARGIN_ID_Encrypt { get; set; }
        /// <summary>
        /// The key is nullable, so a record that is not yet stored can have none.
        /// </summary>
        int? CATERINGGROSSMARGIN_ID { get; set; }
        int? STATISTICS_MONTH { get; set; }
        int? PROVINCE_ID { get; set; }
        int? SERVERPART_ID { get; set; }
        double? REVENUE_TAXAMOUNT { get; set; }
        double? REVENUE_AMOUNT { get; set; }
        double? REVENUE_TAX { get; set; }
        double? GROSSPROFIT_AMOUNT { get; set; }
        double? GROSSPROFIT_RATE { get; set; }
        double? PURCHASE_TAXCOST { get; set; }
        double? PURCHASE_COST { get; set; }
        double? LASTOVERPLUS_AMOUNT { get; set; }
        double? PURCHASE_AMOUNT { get; set; }
        double? OVERPLUS_AMOUNT { get; set; }
        double? BACK_AMOUNT { get; set; }
        double? TAX_DEDUCTION { get; set; }
        int? STAFFMEAL_COUNT { get; set; }
        double? STAFFMEAL_AMOUNT { get; set; }
        int? RECEPTIONINSIDE_COUNT { get; set; }
        double? RECEPTIONINSIDE_AMOUNT { get; set; }
        int? RECEPTIONOUTSIDE_COUNT { get; set; }
        double? RECEPTIONOUTSIDE_AMOUNT { get; set; }
        short? CATERINGGROSSMARGIN_TYPE { get; set; }
        short? CATERINGGROSSMARGIN_STATE { get; set; }
        DateTime? RECORD_DATE { get; set; }
    }

    /// <summary>
    /// Shares STATISTICS_MONTH, PROVINCE_ID, SERVERPART_ID and RECORD_DATE with the gross margin
    /// record; nothing here keeps them equal to its values.
    /// </summary>
    public interface IRAWMATERIALRANK
    {
        string RAWMATERIALRANK_ID_Encrypt { get; set; }
        int? RAWMATERIALRANK_ID { get; set; }
        /// <summary>
        /// Link to a gross margin: the example and the tests set it from a stored gross margin's
        /// CATERINGGROSSMARGIN_ID.
        /// </summary>
        int? CATERINGGROSSMARGIN_ID { get; set; }
        int? STATISTICS_MONTH { get; set; }
        int? PROVINCE_ID { get; set; }
        int? SERVERPART_ID { get; set; }
        int? SUPPLIER_ID { get; set; }
        int? RAWMATERIALTYPE_ID { get; set; }
        /// <summary>
        /// A double here, while the gross margin record's counts are int?.
        /// </summary>
        double? PURCHASE_COUNT { get; set; }
        double? PURCHASE_AMOUNT { get; set; }
        double? PURCHASE_AVGPRICE { get; set; }
        short? RAWMATERIALRANK_TYPE { get; set; }
        short? RAWMATERIALRANK_STATE { get; set; }
        DateTime? RECORD_DATE { get; set; }
    }
}
