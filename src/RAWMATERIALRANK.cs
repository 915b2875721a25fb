/*
 * Wraps one raw material rank record as an abstract business object whose properties read and
 * write the base class's PropertyObject, with no field values kept here. Constructors forward to
 * the base. RAWMATERIALRANK_ID is the record key used by KeyID, Exists, Select and Delete.
 * CATERINGGROSSMARGIN_ID is an ordinary field here, not part of that key.
 * CreateServerClientWithCertficate builds the certificate-bearing ServiceClient in the same way as
 * the catering gross margin wrapper.
 */
using System;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;
using SuperMap.RealEstate.NetworkDeployed;

using SuperMap.RealEstate.PlatForm.Dashboard.Model;
using SuperMap.RealEstate.PlatForm.Dashboard.Interface;

namespace SuperMap.RealEstate.PlatForm.Dashboard.References
{
    /// <summary>
    /// Abstract, with the model type, the ServiceClient proxy and the table schema fixed by the
    /// generic arguments; it also implements IRAWMATERIALRANK.
    /// </summary>
    public abstract class RAWMATERIALRANK : BusinessModelLogging<SuperMap.RealEstate.PlatForm.Dashboard.Model.RAWMATERIALRANK, ServiceClient, TableSchema_RAWMATERIALRANK>, IRAWMATERIALRANK
    {
        public RAWMATERIALRANK() {}
        public RAWMATERIALRANK(IBusinessModel outer) : base(outer) {}
        public RAWMATERIALRANK(Transaction transaction) : base(transaction) {}
        public RAWMATERIALRANK(System.Data.DataRow dataRow) : base(dataRow) { }
        public RAWMATERIALRANK(System.Data.DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public RAWMATERIALRANK(System.Data.DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

		#region Override Methods
		/// <summary>
		/// Returns a new client on each call, with the certificate set before any channel opens and
		/// the endpoint address replaced by NetworkDeployedHelper's result.
		/// </summary>
		protected override ServiceClient CreateServerClientWithCertficate()
		{
			ServiceClient client = new ServiceClient();
			client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
			client.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
			return client;
		}
		#endregion
		
		#region 方法
		/// <summary>
		/// An ID of 7 yields "7"; an unset ID yields an empty string, because the null check keeps
		/// Value from throwing.
		/// </summary>
		public override string KeyID
		{
			get
			{
				if (PropertyObject.RAWMATERIALRANK_ID != null)
					return PropertyObject.RAWMATERIALRANK_ID.Value.ToString();
				return string.Empty;
			}
		}
		#endregion
	
        #region 属性
        /// <summary>
        /// 原材料消耗逻辑编号
        /// </summary>
        public string RAWMATERIALRANK_ID_Encrypt
        {
            // Held apart from the integer RAWMATERIALRANK_ID; setting one here does not update the
            // other.
            get { return PropertyObject.RAWMATERIALRANK_ID_Encrypt; }
            set { PropertyObject.RAWMATERIALRANK_ID_Encrypt = value; }
        }

        /// <summary>
        /// 原材料消耗逻辑编号
        /// </summary>
        public int? RAWMATERIALRANK_ID
        {
            get { return PropertyObject.RAWMATERIALRANK_ID; }
            set { PropertyObject.RAWMATERIALRANK_ID = value; }
        }

        /// <summary>
        /// 餐饮毛利表逻辑编号
        /// </summary>
        public int? CATERINGGROSSMARGIN_ID
        {
            // Plain stored value; Exists, Select and Delete ignore it and use RAWMATERIALRANK_ID.
            get { return PropertyObject.CATERINGGROSSMARGIN_ID; }
            set { PropertyObject.CATERINGGROSSMARGIN_ID = value; }
        }

        /// <summary>
        /// 统计月份
        /// </summary>
        public int? STATISTICS_MONTH
        {
            get { return PropertyObject.STATISTICS_MONTH; }
            set { PropertyObject.STATISTICS_MONTH = value; }
        }

        /// <summary>
        /// 省份ID
        /// </summary>
        public int? PROVINCE_ID
        {
            get { return PropertyObject.PROVINCE_ID; }
            set { PropertyObject.PROVINCE_ID = value; }
        }

        /// <summary>
        /// 门店ID
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return PropertyObject.SERVERPART_ID; }
            set { PropertyObject.SERVERPART_ID = value; }
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public int? SUPPLIER_ID
        {
            get { return PropertyObject.SUPPLIER_ID; }
            set { PropertyObject.SUPPLIER_ID = value; }
        }

        /// <summary>
        /// 原材料类型
        /// </summary>
        public int? RAWMATERIALTYPE_ID
        {
            get { return PropertyObject.RAWMATERIALTYPE_ID; }
            set { PropertyObject.RAWMATERIALTYPE_ID = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public double? PURCHASE_COUNT
        {
            get { return PropertyObject.PURCHASE_COUNT; }
            set { PropertyObject.PURCHASE_COUNT = value; }
        }

        /// <summary>
        /// 原材料成本
        /// </summary>
        public double? PURCHASE_AMOUNT
        {
            get { return PropertyObject.PURCHASE_AMOUNT; }
            set { PropertyObject.PURCHASE_AMOUNT = value; }
        }

        /// <summary>
        /// 平均单价
        /// </summary>
        public double? PURCHASE_AVGPRICE
        {
            // Stored as given; it is not computed from PURCHASE_AMOUNT and PURCHASE_COUNT, so a
            // count of zero causes no division here.
            get { return PropertyObject.PURCHASE_AVGPRICE; }
            set { PropertyObject.PURCHASE_AVGPRICE = value; }
        }

        /// <summary>
        /// 排名类型
        /// </summary>
        public short? RAWMATERIALRANK_TYPE
        {
            get { return PropertyObject.RAWMATERIALRANK_TYPE; }
            set { PropertyObject.RAWMATERIALRANK_TYPE = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public short? RAWMATERIALRANK_STATE
        {
            get { return PropertyObject.RAWMATERIALRANK_STATE; }
            set { PropertyObject.RAWMATERIALRANK_STATE = value; }
        }

        /// <summary>
        /// 记录日期
        /// </summary>
        public DateTime? RECORD_DATE
        {
            get { return PropertyObject.RECORD_DATE; }
            set { PropertyObject.RECORD_DATE = value; }
        }

        #endregion
    
        #region 方法

		/// <summary>
        /// 判断是否存在。
        /// </summary>
		/// <returns>存在返回true，不存在返回false。</returns>
        public bool Exists()
        {
            // RAWMATERIALRANK_ID must be set, or .Value throws InvalidOperationException before
            // the keyed Exists runs.
            return Exists(PropertyObject.RAWMATERIALRANK_ID.Value);
        }



		/// <summary>
		/// 通过索引字段查找数据并填充到PropertyObject中
		/// </summary>
		/// <returns>执行结果，成功返回True，失败返回False</returns>
		public override bool Select()
		{
			// Has the same precondition as Exists: assign RAWMATERIALRANK_ID before calling.
			return Select(PropertyObject.RAWMATERIALRANK_ID.Value);
		}

		/// <summary>
		/// 数据删除
		/// </summary>
		public override void Delete()
		{
			// Deletes by the current ID alone; a null ID throws before the keyed Delete is
			// reached.
			Delete(PropertyObject.RAWMATERIALRANK_ID.Value);
		}

        #endregion
    }
}
