/*
 * Maps a user account row to the quoted UserInfo table for NHibernate and attaches the user's
 * permissions on demand. MappingXml inserts the name of the assembly that defines UserInfo, so the
 * class resolves from that assembly. On insert, the database's identity column fills Id.
 * RealPermissions asks AppInfo only once and then keeps that list, so permission changes made
 * later are not seen by this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;

using Rainbow.Framework.Data;
using NHibernate.Linq;
using NHibernate;
using NHibernate.Criterion;

namespace Ralletra.PMS.Models {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
	public class UserInfo {

		/// <summary>
		/// Cache behind RealPermissions, where null means not loaded yet. It is absent from the
		/// mapping, so NHibernate never fills or saves it.
		/// </summary>
		private IList<UserRealPermission> _realPermissions;

		/// <summary>主键</summary>
		public virtual long Id { get; set; }
		/// <summary>用户名</summary>
		public virtual string UserName { get; set; }
		/// <summary>密码</summary>
		public virtual string Password { get; set; }
		/// <summary>创建者</summary>
		public virtual string CreatedBy { get; set; }
		/// <summary>创建时间</summary>
		public virtual DateTime? CreatedAt { get; set; }
		/// <summary>修改者</summary>
		public virtual string UpdatedBy { get; set; }
		/// <summary>修改时间</summary>
		public virtual DateTime? UpdatedAt { get; set; }
		/// <summary>全名</summary>
		public virtual string FullName { get; set; }

		/// <summary>
		/// The XML is parsed again on every access, so each caller gets a fresh XDocument.
		/// Backquotes make NHibernate quote the table and column names.
		/// </summary>
		internal static XDocument MappingXml {
			get {
				var xml = @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(UserInfo).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='UserInfo'
         table='`UserInfo`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='UserName'
              column='`UserName`'
              />
    <property name='Password'
              column='`Password`'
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
    <property name='FullName'
              column='`FullName`'
              />
  </class>
</hibernate-mapping>";
				return XDocument.Parse(xml);
			}
		}

		public virtual IList<UserRealPermission> RealPermissions {
			get {
				// Queries only on the first read. ToList materialises the result, so later reads
				// return the same list without asking AppInfo again.
				if (_realPermissions == null) {
					_realPermissions = AppInfo.GetUserPermissions(this).ToList();
				}
				return _realPermissions;
			}
		}
	}
}
