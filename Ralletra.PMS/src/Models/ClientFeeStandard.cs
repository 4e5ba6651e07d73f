/*
 * Maps the link between a client unit and a fee standard, with an optional date range, to the
 * ClientFeeStandard table. Client.FeeStandards finds these rows by ClientId, and Client.Delete
 * removes them before removing the unit. The mapping declares no association or foreign key, so
 * keeping ClientId pointing at an existing client depends on that calling code.
 */
using System;
using System.Xml.Linq;
using System.Reflection;

using Rainbow.Framework.Data;
using NHibernate.Linq;
using NHibernate;
using NHibernate.Criterion;

namespace Ralletra.PMS.Models {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
	public class ClientFeeStandard {

		/// <summary>主键</summary>
		public virtual long Id { get; set; }
		/// <summary>单位ID</summary>
		public virtual long? ClientId { get; set; }
		/// <summary>收费标准Id</summary>
		public virtual long? FeeStandardId { get; set; }
		/// <summary>开始日期</summary>
		public virtual DateTime? StartDate { get; set; }
		/// <summary>结束日期</summary>
		public virtual DateTime? EndDate { get; set; }
		/// <summary>创建者</summary>
		public virtual string CreatedBy { get; set; }
		/// <summary>创建时间</summary>
		public virtual DateTime? CreatedAt { get; set; }
		/// <summary>更新者</summary>
		public virtual string UpdatedBy { get; set; }
		/// <summary>更新时间</summary>
		public virtual DateTime? UpdatedAt { get; set; }

		/// <summary>
		/// Rebuilt on every read. Every column except Id is nullable in the model, so a row may
		/// lack a client, a fee standard or either date, and nothing here requires StartDate to
		/// come before EndDate.
		/// </summary>
		internal static XDocument MappingXml {
			get {
				var xml = @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(ClientFeeStandard).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='ClientFeeStandard'
         table='`ClientFeeStandard`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='ClientId'
              column='`ClientId`'
              />
    <property name='FeeStandardId'
              column='`FeeStandardId`'
              />
    <property name='StartDate'
              column='`StartDate`'
              />
    <property name='EndDate'
              column='`EndDate`'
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
</hibernate-mapping>";
				return XDocument.Parse(xml);
			}
		}
	}
}
