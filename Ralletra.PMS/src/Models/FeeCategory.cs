using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Linq;


namespace Ralletra.PMS.Models
{
        /// <summary>
    /// 類型名稱: FeeCategory
    /// 對應資料表: FeeCategory
    /// 其他資訊: represents a table row stored in the database.
    /// </summary>
    [GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]    
    public class FeeCategory
    {
        private long id;
        public virtual long Id
        {
            get { return id; }
            set { id = value; }
        }

        private string title;
        public virtual string Title
        {
            get { return title; }
            set { title = value; }
        }

        private Nullable<int> feeType;
        public virtual Nullable<int> FeeType
        {
            get { return feeType; }
            set { feeType = value; }
        }

        private bool enableFine;
        public virtual bool EnableFine
        {
            get { return enableFine; }
            set { enableFine = value; }
        }

        private int fineDays;
        public virtual int FineDays
        {
            get { return fineDays; }
            set { fineDays = value; }
        }

        private double finePercent;
        public virtual double FinePercent
        {
            get { return finePercent; }
            set { finePercent = value; }
        }

        private bool fineAutoCalc;
        public virtual bool FineAutoCalc
        {
            get { return fineAutoCalc; }
            set { fineAutoCalc = value; }
        }

        private int dueDateType;
        public virtual int DueDateType
        {
            get { return dueDateType; }
            set { dueDateType = value; }
        }

        private int dueMonth;
        public virtual int DueMonth
        {
            get { return dueMonth; }
            set { dueMonth = value; }
        }

        private int dueDay;
        public virtual int DueDay
        {
            get { return dueDay; }
            set { dueDay = value; }
        }

        private int periodType;
        public virtual int PeriodType
        {
            get { return periodType; }
            set { periodType = value; }
        }

        private int lossType;
        public virtual int LossType
        {
            get { return lossType; }
            set { lossType = value; }
        }

        private double lossFixed;
        public virtual double LossFixed
        {
            get { return lossFixed; }
            set { lossFixed = value; }
        }

        private double lossPercent;
        public virtual double LossPercent
        {
            get { return lossPercent; }
            set { lossPercent = value; }
        }

        private string createdBy;
        public virtual string CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        private Nullable<DateTime> createdAt;
        public virtual Nullable<DateTime> CreatedAt
        {
            get { return createdAt; }
            set { createdAt = value; }
        }

        private string updatedBy;
        public virtual string UpdatedBy
        {
            get { return updatedBy; }
            set { updatedBy = value; }
        }

        private Nullable<DateTime> updatedAt;
        public virtual Nullable<DateTime> UpdatedAt
        {
            get { return updatedAt; }
            set { updatedAt = value; }
        }

        /// <summary>
        /// User-accessible mapping XML document that represents this class. Edit
        /// this content to change how this class maps to the database.
        /// </summary>
        internal static XDocument MappingXml {
            get {
                XDocument result =  XDocument.Parse(@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(FeeCategory).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='FeeCategory'
         table='`FeeCategory`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='Title'
              column='`Title`'
              />
    <property name='FeeType'
              column='`FeeType`'
              />
    <property name='EnableFine'
              column='`EnableFine`'
              />
    <property name='FineDays'
              column='`FineDays`'
              />
    <property name='FinePercent'
              column='`FinePercent`'
              />
    <property name='FineAutoCalc'
              column='`FineAutoCalc`'
              />
    <property name='DueDateType'
              column='`DueDateType`'
              />
    <property name='DueMonth'
              column='`DueMonth`'
              />
    <property name='DueDay'
              column='`DueDay`'
              />
    <property name='PeriodType'
              column='`PeriodType`'
              />
    <property name='LossType'
              column='`LossType`'
              />
    <property name='LossFixed'
              column='`LossFixed`'
              />
    <property name='LossPercent'
              column='`LossPercent`'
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
                return result;
            }
        }
    }
}
