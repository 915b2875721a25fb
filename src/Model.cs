// The records' data contracts, sent to and from the dashboard service, and their tables.
using System;
using System.Runtime.Serialization;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.PlatForm.Dashboard.Interface;

namespace SuperMap.RealEstate.PlatForm.Dashboard.Model
{
    /// <summary>
    /// Under [DataContract] only members marked [DataMember] are serialized, so each interface
    /// property here carries it; an unmarked property would still satisfy the interface but would
    /// not be sent.
    /// </summary>
    [DataContract]
    public class CATERINGGROSSMARGIN : ICATERINGGROSSMARGIN
    {
        [DataMember] public string CATERINGGROSSMARGIN_ID_Encrypt { get; set; }
        /// <summary>
        /// Nullable, so a record can be sent without a key.
        /// </summary>
        [DataMember] public int? CATERINGGROSSMARGIN_ID { get; set; }
        [DataMember] public int? STATISTICS_MONTH { get; set; }
        [DataMember] public int? PROVINCE_ID { get; set; }
        [DataMember] public int? SERVERPART_ID { get; set; }
        [DataMember] public double? REVENUE_TAXAMOUNT { get; set; }
        [DataMember] public double? REVENUE_AMOUNT { get; set; }
        [DataMember] public double? REVENUE_TAX { get; set; }
        [DataMember] public double? GROSSPROFIT_AMOUNT { get; set; }
        /// <summary>
        /// GROSSPROFIT_RATE is set directly; the class computes none of its amounts or rates from
        /// the others.
        /// </summary>
        [DataMember] public double? GROSSPROFIT_RATE { get; set; }
        [DataMember] public double? PURCHASE_TAXCOST { get; set; }
        [DataMember] public double? PURCHASE_COST { get; set; }
        [DataMember] public double? LASTOVERPLUS_AMOUNT { get; set; }
        [DataMember] public double? PURCHASE_AMOUNT { get; set; }
        [DataMember] public double? OVERPLUS_AMOUNT { get; set; }
        [DataMember] public double? BACK_AMOUNT { get; set; }
        [DataMember] public double? TAX_DEDUCTION { get; set; }
        [DataMember] public int? STAFFMEAL_COUNT { get; set; }
        [DataMember] public double? STAFFMEAL_AMOUNT { get; set; }
        [DataMember] public int? RECEPTIONINSIDE_COUNT { get; set; }
        [DataMember] public double? RECEPTIONINSIDE_AMOUNT { get; set; }
        [DataMember] public int? RECEPTIONOUTSIDE_COUNT { get; set; }
        [DataMember] public double? RECEPTIONOUTSIDE_AMOUNT { get; set; }
        [DataMember] public short? CATERINGGROSSMARGIN_TYPE { get; set; }
        [DataMember] public short? CATERINGGROSSMARGIN_STATE { get; set; }
        [DataMember] public DateTime? RECORD_DATE { get; set; }
    }

    /// <summary>
    /// Names the table and its key field; the key field string is spelled the same as the key
    /// property above, CATERINGGROSSMARGIN_ID.
    /// </summary>
    public class TableSchema_CATERINGGROSSMARGIN : TableSchema
    {
        /// <summary>
        /// Public and parameterless, so the schema can be built with new() where it is a generic
        /// type argument.
        /// </summary>
        public TableSchema_CATERINGGROSSMARGIN() : base("CATERINGGROSSMARGIN", "CATERINGGROSSMARGIN_ID") { }
    }

    /// <summary>
    /// Same pattern as the gross margin contract; its CATERINGGROSSMARGIN_ID is a plain value with
    /// no reference kept to a gross margin object.
    /// </summary>
    [DataContract]
    public class RAWMATERIALRANK : IRAWMATERIALRANK
    {
        [DataMember] public string RAWMATERIALRANK_ID_Encrypt { get; set; }
        [DataMember] public int? RAWMATERIALRANK_ID { get; set; }
        [DataMember] public int? CATERINGGROSSMARGIN_ID { get; set; }
        [DataMember] public int? STATISTICS_MONTH { get; set; }
        [DataMember] public int? PROVINCE_ID { get; set; }
        [DataMember] public int? SERVERPART_ID { get; set; }
        [DataMember] public int? SUPPLIER_ID { get; set; }
        [DataMember] public int? RAWMATERIALTYPE_ID { get; set; }
        [DataMember] public double? PURCHASE_COUNT { get; set; }
        [DataMember] public double? PURCHASE_AMOUNT { get; set; }
        /// <summary>
        /// PURCHASE_AVGPRICE is stored as given; nothing in this class derives it from
        /// PURCHASE_AMOUNT and PURCHASE_COUNT.
        /// </summary>
        [DataMember] public double? PURCHASE_AVGPRICE { get; set; }
        [DataMember] public short? RAWMATERIALRANK_TYPE { get; set; }
        [DataMember] public short? RAWMATERIALRANK_STATE { get; set; }
        [DataMember] public DateTime? RECORD_DATE { get; set; }
    }

    /// <summary>
    /// Table name and key field for the rank record, spelled like its key property
    /// RAWMATERIALRANK_ID.
    /// </summary>
    public class TableSchema_RAWMATERIALRANK : TableSchema
    {
        public TableSchema_RAWMATERIALRANK() : base("RAWMATERIALRANK", "RAWMATERIALRANK_ID") { }
    }
}
