using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Linq;
using Iesi.Collections.Generic;
using DevExpress.XtraEditors;
using Ralletra.PMS;
using NHibernate.Linq;


namespace Ralletra.PMS.Models
{
    [GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class BackPrestoreDetail
    {
        private string feeCategoryTitle;
        private double backBalanceMoney;
        private long id;
        private long backPrestoreId;
        private long feeCategoryId;
        private double money;
        private string createdBy;
        private System.DateTime createdAt;
        private string updatedBy;
        private System.DateTime updatedAt;




        public virtual string FeeCategoryTitle
        {
            get { return feeCategoryTitle; }
            set { feeCategoryTitle = value; }
        }
        public virtual double BackBalanceMoney
        {
            get { return backBalanceMoney; }
            set { backBalanceMoney = value; }
        }
        public virtual long Id
        {
            get { return id; }
            set { id = value; }
        }
        public virtual long BackPrestoreId
        {
            get { return backPrestoreId; }
            set { backPrestoreId = value; }
        }
        public virtual long FeeCategoryId
        {
            get { return feeCategoryId; }
            set { feeCategoryId = value; }
        }
        public virtual double Money
        {
            get { return money; }
            set { money = value; }
        }
        public virtual string CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public virtual System.DateTime CreatedAt
        {
            get { return createdAt; }
            set { createdAt = value; }
        }
        public virtual string UpdatedBy
        {
            get { return updatedBy; }
            set { updatedBy = value; }
        }
        public virtual System.DateTime UpdatedAt
        {
            get { return updatedAt; }
            set { updatedAt = value; }
        }

        internal static XDocument MappingXml
        {
            get
            {
                XDocument doc = XDocument.Parse(
                                        @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(BackPrestoreDetail).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='BackPrestoreDetail'
         table='`BackPrestoreDetail`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='BackPrestoreId'
              column='`BackPrestoreId`'
              />
    <property name='FeeCategoryId'
              column='`FeeCategoryId`'
              />
    <property name='Money'
              column='`Money`'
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

                return doc;
            }
        }
    }
}
