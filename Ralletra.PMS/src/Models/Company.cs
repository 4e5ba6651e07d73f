namespace Ralletra.PMS.Models {
    using System.Reflection;
    using System.Xml.Linq;
    using System;
    using CodeEase.Data;
    using CodeEase.Extensions;
    using CodeEase.Extensions.ObjectExtensions;
    using CodeEase.Extensions.ValidationExtensions;
    using CodeEase.Model.Mappings;
    using NHibernate;

    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class Company {
        
        public virtual long Id { get; set; }
        public virtual string CompanyName { get; set; }
        public virtual string Address { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Remark { get; set; }
        public virtual string CreatedBy { get; set; }
        public virtual DateTime? CreatedAt { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdatedAt { get; set; }
        
        
        internal static XDocument MappingXml
            // ReSharper disable MethodNameNotMeaningful
        {
            get { 
                return XDocument.Parse(
                    @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(Company).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='Company'
         table='`Company`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='CompanyName'
              column='`CompanyName`'
              />
    <property name='Address'
              column='`Address`'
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
            }
        }
    }
}
