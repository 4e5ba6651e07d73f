namespace Ralletra.PMS.Models
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Xml.Linq;
    
    [GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class RecordFeeDetail
    {
        private Client _client;
        virtual public Client Client
        {
            get
            {
                if (_client == null)
                {
                    _client = Client.List.FirstOrDefault(x => x.Id == ClientId);
                    if (_client == null)
                    {
                        _client = DatabaseFactory.Current.Session.Get<Client>(ClientId);
                        if (_client != null)
                        {
                            Client.List.Add(_client);
                        }
                    }
                }
                
                return _client;
            }
            set
            {
                _client = value;
            }
        }
        
        
        virtual public string ClientCode
        {
            get
            {
                return Client.ClientCode;
            }
        }
        
        virtual public string FullName
        {
            get
            {
                return Client.FullName;
            }
        }
        
        virtual public long BuildingId
        {
            get
            {
                return Client.BuildingId ?? 0;
            }
        }
        
        #region persistent properties
    
        
        virtual public long Id
        {
            get;
            set;
        }
        
        virtual public DateTime Date
        {
            get;
            set;
        }
        
        virtual public long ClientId
        {
            get;
            set;
        }
        
        virtual public long FeeStandardId
        {
            get;
            set;
        }
        
        virtual public double StartNo
        {
            get;
            set;
        }
        
        virtual public double EndNo
        {
            get;
            set;
        }
        
        virtual public double Multiple
        {
            get;
            set;
        }
        
        virtual public double Loss
        {
            get;
            set;
        }
        
        virtual public double Amount
        {
            get;
            set;
        }
        
        virtual public string Recorder
        {
            get;
            set;
        }
        
        virtual public DateTime RecordDate
        {
            get;
            set;
        }
        
        virtual public string CreatedBy
        {
            get;
            set;
        }
        
        virtual public DateTime CreatedAt
        {
            get;
            set;
        }
        
        virtual public string UpdatedBy
        {
            get;
            set;
        }
        
        virtual public DateTime UpdatedAt
        {
            get;
            set;
        }
        
        virtual public double Price
        {
            get;
            set;
        }
        
        virtual public double Money
        {
            get;
            set;
        }
        
        virtual public DateTime StartDate
        {
            get;
            set;
        }
        
        virtual public DateTime EndDate
        {
            get;
            set;
        }
        
        #endregion
        
        
        #region Mapping
        
        internal static XDocument MappingXml
        {
            get
            {
                var result = XDocument.Parse(@"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(RecordFeeDetail).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='RecordFeeDetail'
         table='`RecordFeeDetail`'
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
    <property name='ClientId'
              column='`ClientId`'
              />
    <property name='FeeStandardId'
              column='`FeeStandardId`'
              />
    <property name='StartNo'
              column='`StartNo`'
              />
    <property name='EndNo'
              column='`EndNo`'
              />
    <property name='Multiple'
              column='`Multiple`'
              />
    <property name='Loss'
              column='`Loss`'
              />
    <property name='Amount'
              column='`Amount`'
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
    <property name='Price'
              column='`Price`'
              />
    <property name='Money'
              column='`Money`'
              />
    <property name='StartDate'
              column='`StartDate`'
              />
    <property name='EndDate'
              column='`EndDate`'
              />
  </class>
</hibernate-mapping>");
                return result;
            }
        }
        
        #endregion
    }
    
}
