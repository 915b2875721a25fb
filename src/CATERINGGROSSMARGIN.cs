/*
 * Wraps one catering gross margin record as an abstract business object whose properties read and
 * write the PropertyObject held by the base class, so this class keeps no field values of its own.
 * The constructors pass an outer model, a transaction or a DataRow straight to the base. Exists,
 * Select and Delete each pass the integer record ID to keyed overloads.
 * CreateServerClientWithCertficate supplies a ServiceClient carrying a client certificate and an
 * endpoint address taken from NetworkDeployedHelper.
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
    /// Abstract, so only subclasses are created. The generic arguments tie it to the model type it
    /// edits, the ServiceClient proxy and the table schema, and it also implements
    /// ICATERINGGROSSMARGIN.
    /// </summary>
    public abstract class CATERINGGROSSMARGIN : BusinessModelLogging<SuperMap.RealEstate.PlatForm.Dashboard.Model.CATERINGGROSSMARGIN, ServiceClient, TableSchema_CATERINGGROSSMARGIN>, ICATERINGGROSSMARGIN
    {
        /// <summary>
        /// Every constructor only forwards its arguments to the matching base constructor, so
        /// whatever use is made of the DataRow, outer model or transaction happens in the base, not
        /// here.
        /// </summary>
        public CATERINGGROSSMARGIN() {}
        public CATERINGGROSSMARGIN(IBusinessModel outer) : base(outer) {}
        public CATERINGGROSSMARGIN(Transaction transaction) : base(transaction) {}
        public CATERINGGROSSMARGIN(System.Data.DataRow dataRow) : base(dataRow) { }
        public CATERINGGROSSMARGIN(System.Data.DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public CATERINGGROSSMARGIN(System.Data.DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

		#region Override Methods
		/// <summary>
		/// Overrides the base hook that creates the proxy. Each call builds a new ServiceClient
		/// rather than reusing one.
		/// </summary>
		protected override ServiceClient CreateServerClientWithCertficate()
		{
			ServiceClient client = new ServiceClient();
			// The certificate is attached right after construction, while the client's credentials
			// can still be changed; WCF fixes them once the channel is opened.
			client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
			// Replaces the address from the default configuration with the one
			// NetworkDeployedHelper derives from this endpoint, so the configured address is only
			// a starting value.
			client.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
			return client;
		}
		#endregion
		
		#region 方法
		/// <summary>
		/// Gives the record key as text. An ID of 42 yields "42", and an unset ID yields an empty
		/// string instead of throwing.
		/// </summary>
		public override string KeyID
		{
			get
			{
				// The null test guards the Value call below, which would throw
				// InvalidOperationException on an empty Nullable.
				if (PropertyObject.CATERINGGROSSMARGIN_ID != null)
					return PropertyObject.CATERINGGROSSMARGIN_ID.Value.ToString();
				return string.Empty;
			}
		}
		#endregion
	
        #region 属性
        /// <summary>
        /// 逻辑ID(加密后)
        /// </summary>
        public string CATERINGGROSSMARGIN_ID_Encrypt
        {
            // The encrypted ID is a separate string field; setting it here does not change
            // CATERINGGROSSMARGIN_ID in this class.
            get { return PropertyObject.CATERINGGROSSMARGIN_ID_Encrypt; }
            set { PropertyObject.CATERINGGROSSMARGIN_ID_Encrypt = value; }
        }

        /// <summary>
        /// 逻辑ID
        /// </summary>
        public int? CATERINGGROSSMARGIN_ID
        {
            // This nullable ID is the key that KeyID, Exists, Select and Delete all read.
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
        /// 含税收入
        /// </summary>
        public double? REVENUE_TAXAMOUNT
        {
            // The revenue, cost and count setters store values as given, with no checks. Keeping
            // the tax-included amount, the tax-excluded amount and the tax in step with each other
            // is up to the caller.
            get { return PropertyObject.REVENUE_TAXAMOUNT; }
            set { PropertyObject.REVENUE_TAXAMOUNT = value; }
        }

        /// <summary>
        /// 不含税收入
        /// </summary>
        public double? REVENUE_AMOUNT
        {
            get { return PropertyObject.REVENUE_AMOUNT; }
            set { PropertyObject.REVENUE_AMOUNT = value; }
        }

        /// <summary>
        /// 收入税额
        /// </summary>
        public double? REVENUE_TAX
        {
            get { return PropertyObject.REVENUE_TAX; }
            set { PropertyObject.REVENUE_TAX = value; }
        }

        /// <summary>
        /// 毛利额
        /// </summary>
        public double? GROSSPROFIT_AMOUNT
        {
            get { return PropertyObject.GROSSPROFIT_AMOUNT; }
            set { PropertyObject.GROSSPROFIT_AMOUNT = value; }
        }

        /// <summary>
        /// 毛利率
        /// </summary>
        public double? GROSSPROFIT_RATE
        {
            // Stored as given; nothing here derives the rate from GROSSPROFIT_AMOUNT or the
            // revenue figures.
            get { return PropertyObject.GROSSPROFIT_RATE; }
            set { PropertyObject.GROSSPROFIT_RATE = value; }
        }

        /// <summary>
        /// 含税采购金额
        /// </summary>
        public double? PURCHASE_TAXCOST
        {
            get { return PropertyObject.PURCHASE_TAXCOST; }
            set { PropertyObject.PURCHASE_TAXCOST = value; }
        }

        /// <summary>
        /// 不含税采购金额
        /// </summary>
        public double? PURCHASE_COST
        {
            get { return PropertyObject.PURCHASE_COST; }
            set { PropertyObject.PURCHASE_COST = value; }
        }

        /// <summary>
        /// 增加盘盈差异
        /// </summary>
        public double? LASTOVERPLUS_AMOUNT
        {
            get { return PropertyObject.LASTOVERPLUS_AMOUNT; }
            set { PropertyObject.LASTOVERPLUS_AMOUNT = value; }
        }

        /// <summary>
        /// 采购成本
        /// </summary>
        public double? PURCHASE_AMOUNT
        {
            get { return PropertyObject.PURCHASE_AMOUNT; }
            set { PropertyObject.PURCHASE_AMOUNT = value; }
        }

        /// <summary>
        /// 盘点误差
        /// </summary>
        public double? OVERPLUS_AMOUNT
        {
            get { return PropertyObject.OVERPLUS_AMOUNT; }
            set { PropertyObject.OVERPLUS_AMOUNT = value; }
        }

        /// <summary>
        /// 倒账额
        /// </summary>
        public double? BACK_AMOUNT
        {
            get { return PropertyObject.BACK_AMOUNT; }
            set { PropertyObject.BACK_AMOUNT = value; }
        }

        /// <summary>
        /// 税额抵扣
        /// </summary>
        public double? TAX_DEDUCTION
        {
            get { return PropertyObject.TAX_DEDUCTION; }
            set { PropertyObject.TAX_DEDUCTION = value; }
        }

        /// <summary>
        /// 员工餐笔数
        /// </summary>
        public int? STAFFMEAL_COUNT
        {
            get { return PropertyObject.STAFFMEAL_COUNT; }
            set { PropertyObject.STAFFMEAL_COUNT = value; }
        }

        /// <summary>
        /// 员工餐金额
        /// </summary>
        public double? STAFFMEAL_AMOUNT
        {
            get { return PropertyObject.STAFFMEAL_AMOUNT; }
            set { PropertyObject.STAFFMEAL_AMOUNT = value; }
        }

        /// <summary>
        /// 店内接待笔数
        /// </summary>
        public int? RECEPTIONINSIDE_COUNT
        {
            get { return PropertyObject.RECEPTIONINSIDE_COUNT; }
            set { PropertyObject.RECEPTIONINSIDE_COUNT = value; }
        }

        /// <summary>
        /// 店内接待金额
        /// </summary>
        public double? RECEPTIONINSIDE_AMOUNT
        {
            get { return PropertyObject.RECEPTIONINSIDE_AMOUNT; }
            set { PropertyObject.RECEPTIONINSIDE_AMOUNT = value; }
        }

        /// <summary>
        /// 外部接待笔数
        /// </summary>
        public int? RECEPTIONOUTSIDE_COUNT
        {
            get { return PropertyObject.RECEPTIONOUTSIDE_COUNT; }
            set { PropertyObject.RECEPTIONOUTSIDE_COUNT = value; }
        }

        /// <summary>
        /// 外部接待金额
        /// </summary>
        public double? RECEPTIONOUTSIDE_AMOUNT
        {
            get { return PropertyObject.RECEPTIONOUTSIDE_AMOUNT; }
            set { PropertyObject.RECEPTIONOUTSIDE_AMOUNT = value; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public short? CATERINGGROSSMARGIN_TYPE
        {
            // Type and state are short codes passed through unchecked; their meanings are not
            // defined in this class.
            get { return PropertyObject.CATERINGGROSSMARGIN_TYPE; }
            set { PropertyObject.CATERINGGROSSMARGIN_TYPE = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public short? CATERINGGROSSMARGIN_STATE
        {
            get { return PropertyObject.CATERINGGROSSMARGIN_STATE; }
            set { PropertyObject.CATERINGGROSSMARGIN_STATE = value; }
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
            // CATERINGGROSSMARGIN_ID must be set first: .Value on a null ID throws
            // InvalidOperationException before any lookup is attempted.
            return Exists(PropertyObject.CATERINGGROSSMARGIN_ID.Value);
        }



		/// <summary>
		/// 通过索引字段查找数据并填充到PropertyObject中
		/// </summary>
		/// <returns>执行结果，成功返回True，失败返回False</returns>
		public override bool Select()
		{
			// Has the same precondition as Exists. An object made with the parameterless
			// constructor needs CATERINGGROSSMARGIN_ID assigned before this call.
			return Select(PropertyObject.CATERINGGROSSMARGIN_ID.Value);
		}

		/// <summary>
		/// 数据删除
		/// </summary>
		public override void Delete()
		{
			// Deletes by the current ID alone; the other field values play no part, and a null ID
			// throws as in Exists.
			Delete(PropertyObject.CATERINGGROSSMARGIN_ID.Value);
		}

        #endregion
    }
}
