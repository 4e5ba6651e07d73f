using System;
namespace Ralletra.PMS.Models {
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
    /// <summary>
	/// 月结表
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class MonthStatement {
        
        #region 成员
        
        private Int64 _id;
        
        private System.DateTime _date;
        
        private Boolean _flag;
        
        private String _createdBy;
        
        private System.DateTime _createdAt;
        
        private String _updatedBy;
        
        private System.DateTime _updatedAt;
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
        ///field Flag
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.Boolean Flag {
            get {
                return _flag;
            }
            set {
                _flag = value;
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
        public virtual System.DateTime CreatedAt {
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
        public virtual System.DateTime UpdatedAt {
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
                   assembly='" + typeof(MonthStatement).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='MonthStatement'
         table='`MonthStatement`'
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
    <property name='Flag'
              column='`Flag`'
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
