using System;
namespace Ralletra.PMS.Models {
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class Staff {
        
        #region 成员
        
        private Int64 _id;
        
        private String _fullName;
        
        private String _sexy;
        
        private String _age;
        
        private String _phone;
        
        private String _remark;
        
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
        ///field FullName
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String FullName {
            get {
                return _fullName;
            }
            set {
                _fullName = value;
            }
        }
        
        /// <summary>
        ///field Sexy
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String Sexy {
            get {
                return _sexy;
            }
            set {
                _sexy = value;
            }
        }
        
        /// <summary>
        ///field Age
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String Age {
            get {
                return _age;
            }
            set {
                _age = value;
            }
        }
        
        /// <summary>
        ///field Phone
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String Phone {
            get {
                return _phone;
            }
            set {
                _phone = value;
            }
        }
        
        /// <summary>
        ///field Remark
        /// </summary>
        /// <returns>primitivetype from database</returns>
        public virtual System.String Remark {
            get {
                return _remark;
            }
            set {
                _remark = value;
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
                   assembly='" + typeof(Staff).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='Staff'
         table='`Staff`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='FullName'
              column='`FullName`'
              />
    <property name='Sexy'
              column='`Sexy`'
              />
    <property name='Age'
              column='`Age`'
              />
    <property name='Phone'
              column='`Phone`'
              />
    <property name='Remark'
              column='`Remark`'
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
