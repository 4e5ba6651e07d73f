using System;
namespace Ralletra.PMS.Models {
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
    /// <summary>
	/// Auto generated object
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class ReceivablePrestoreIncomeRelation {
        
        #region 成员
        
        private Int64 _id;
        
        private System.DateTime _date;
        
        private Int64 _periodFeeIncomeId;
        
        private Int64 _periodFeeIncomeDetailId;
        
        private Int64 _prestoreId;
        
        private Int64 _prestoreDetailId;
        
        private Double _money;
        
        private Int64 _periodReceivableFeeId;
        
        private Int64 _recordFeeDetailId;
        
        private PeriodFeeIncomeDetail _periodFeeIncomeDetail;
        #endregion

        #region 属性访问器
        /// <summary>
        ///field Id
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Int64 Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
        
        /// <summary>
        ///field Date
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.DateTime Date {
            get {
                return _date;
            }
            set {
                _date = value;
            }
        }
        
        /// <summary>
        ///field PeriodFeeIncomeId
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Int64 PeriodFeeIncomeId {
            get {
                return _periodFeeIncomeId;
            }
            set {
                _periodFeeIncomeId = value;
            }
        }
        
        /// <summary>
        ///field PeriodFeeIncomeDetailId
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Int64 PeriodFeeIncomeDetailId {
            get {
                return _periodFeeIncomeDetailId;
            }
            set {
                _periodFeeIncomeDetailId = value;
            }
        }
        
        /// <summary>
        ///field PrestoreId
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Int64 PrestoreId {
            get {
                return _prestoreId;
            }
            set {
                _prestoreId = value;
            }
        }
        
        /// <summary>
        ///field PrestoreDetailId
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Int64 PrestoreDetailId {
            get {
                return _prestoreDetailId;
            }
            set {
                _prestoreDetailId = value;
            }
        }
        
        /// <summary>
        ///field Money
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Double Money {
            get {
                return _money;
            }
            set {
                _money = value;
            }
        }
        
        /// <summary>
        ///field PeriodReceivableFeeId
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Int64 PeriodReceivableFeeId {
            get {
                return _periodReceivableFeeId;
            }
            set {
                _periodReceivableFeeId = value;
            }
        }
        
        /// <summary>
        ///field RecordFeeDetailId
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Int64 RecordFeeDetailId {
            get {
                return _recordFeeDetailId;
            }
            set {
                _recordFeeDetailId = value;
            }
        }
        
        /// <summary>
        /// NHibernate Mapping 定义
        /// </summary>
        internal static System.Xml.Linq.XDocument MappingXml {
            get {
                System.Xml.Linq.XDocument xml = System.Xml.Linq.XDocument.Parse(@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(ReceivablePrestoreIncomeRelation).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='ReceivablePrestoreIncomeRelation'
         table='`ReceivablePrestoreIncomeRelation`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='Date'
              column='`Date`'
              />
    <property name='PeriodFeeIncomeId'
              column='`PeriodFeeIncomeId`'
              />
    <property name='PeriodFeeIncomeDetailId'
              column='`PeriodFeeIncomeDetailId`'
              />
    <property name='PrestoreId'
              column='`PrestoreId`'
              />
    <property name='PrestoreDetailId'
              column='`PrestoreDetailId`'
              />
    <property name='Money'
              column='`Money`'
              />
    <property name='PeriodReceivableFeeId'
              column='`PeriodReceivableFeeId`'
              />
    <property name='RecordFeeDetailId'
              column='`RecordFeeDetailId`'
              />
  </class>
</hibernate-mapping>");
                return xml;
            }
        }
        #endregion
		
		#region 1:1 对象访问器
        /// <summary>
		/// 对象 PeriodFeeIncomeDetail
		///</summary>
		/// <returns>PeriodFeeIncomeDetail</returns>
		public virtual PeriodFeeIncomeDetail PeriodFeeIncomeDetail 
		{
            get
            {
                return _periodFeeIncomeDetail;
            }
            set
            {
                _periodFeeIncomeDetail = value;
            }
        }
        #endregion
    }
}
