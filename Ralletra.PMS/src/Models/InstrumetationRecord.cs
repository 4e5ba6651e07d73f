using System;
namespace Ralletra.PMS.Models {
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
    /// <summary>
	/// For table `InstrumetationRecord`
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class InstrumetationRecord {
        
        #region 成员
        
        private Int64 _id;
        
        private Nullable<System.Int64> _instrumetationId;
        
        private Nullable<System.DateTime> _date;
        
        private Nullable<System.Double> _startNo;
        
        private Nullable<System.Double> _endNo;
        
        private Nullable<System.Double> _amount;
        
        private Nullable<System.DateTime> _startDate;
        
        private Nullable<System.DateTime> _endDate;
        
        private String _recorder;
        
        private Nullable<System.DateTime> _recordDate;
        
        private String _createdBy;
        
        private Nullable<System.DateTime> _createdAt;
        
        private String _updatedBy;
        
        private Nullable<System.DateTime> _updatedAt;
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
        ///field InstrumetationId
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.Int64> InstrumetationId {
            get {
                return _instrumetationId;
            }
            set {
                _instrumetationId = value;
            }
        }
        
        /// <summary>
        ///field Date
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.DateTime> Date {
            get {
                return _date;
            }
            set {
                _date = value;
            }
        }
        
        /// <summary>
        ///field StartNo
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.Double> StartNo {
            get {
                return _startNo;
            }
            set {
                _startNo = value;
            }
        }
        
        /// <summary>
        ///field EndNo
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.Double> EndNo {
            get {
                return _endNo;
            }
            set {
                _endNo = value;
            }
        }
        
        /// <summary>
        ///field Amount
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.Double> Amount {
            get {
                return _amount;
            }
            set {
                _amount = value;
            }
        }
        
        /// <summary>
        ///field StartDate
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.DateTime> StartDate {
            get {
                return _startDate;
            }
            set {
                _startDate = value;
            }
        }
        
        /// <summary>
        ///field EndDate
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.DateTime> EndDate {
            get {
                return _endDate;
            }
            set {
                _endDate = value;
            }
        }
        
        /// <summary>
        ///field Recorder
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String Recorder {
            get {
                return _recorder;
            }
            set {
                _recorder = value;
            }
        }
        
        /// <summary>
        ///field RecordDate
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.DateTime> RecordDate {
            get {
                return _recordDate;
            }
            set {
                _recordDate = value;
            }
        }
        
        /// <summary>
        ///field CreatedBy
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String CreatedBy {
            get {
                return _createdBy;
            }
            set {
                _createdBy = value;
            }
        }
        
        /// <summary>
        ///field CreatedAt
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.DateTime> CreatedAt {
            get {
                return _createdAt;
            }
            set {
                _createdAt = value;
            }
        }
        
        /// <summary>
        ///field UpdatedBy
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String UpdatedBy {
            get {
                return _updatedBy;
            }
            set {
                _updatedBy = value;
            }
        }
        
        /// <summary>
        ///field UpdatedAt
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Nullable<System.DateTime> UpdatedAt {
            get {
                return _updatedAt;
            }
            set {
                _updatedAt = value;
            }
        }
        
        /// <summary>
        /// NHibernate Mapping 定义
        /// </summary>
        internal static System.Xml.Linq.XDocument MappingXml {
            get {
                System.Xml.Linq.XDocument xml = System.Xml.Linq.XDocument.Parse(@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(InstrumetationRecord).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='InstrumetationRecord'
         table='`InstrumetationRecord`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='InstrumetationId'
              column='`InstrumetationId`'
              />
    <property name='Date'
              column='`Date`'
              />
    <property name='StartNo'
              column='`StartNo`'
              />
    <property name='EndNo'
              column='`EndNo`'
              />
    <property name='Amount'
              column='`Amount`'
              />
    <property name='StartDate'
              column='`StartDate`'
              />
    <property name='EndDate'
              column='`EndDate`'
              />
    <property name='Recorder'
              column='`Recorder`'
              />
    <property name='RecordDate'
              column='`RecordDate`'
              />
    <property name='CreatedBy'
              column='`CreatedBy`'
              />
    <property name='CreatedAt'
              column='`CreatedAt`'
              />
    <property name='UpdatedBy'
              column='`UpdatedBy`'
              />
    <property name='UpdatedAt'
              column='`UpdatedAt`'
              />
  </class>
</hibernate-mapping>");
                return xml;
            }
        }
        #endregion
    }
}
