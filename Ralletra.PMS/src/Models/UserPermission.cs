/*
 * Grants one permission to one user: a row here makes VW_UserRealPermission report that pair as
 * Authorised. Both ids are plain values, with the same run-time mapping pattern as the other
 * models.
 */
using System.Xml.Linq;

namespace Ralletra.PMS.Models {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NHibernateModelGenerator", "1.0.0.0")]
	public class UserPermission {

		/// <summary>主键</summary>
		public virtual long Id { get; set; }
		/// <summary>用户</summary>
		public virtual long UserId { get; set; }
		/// <summary>权限</summary>
		public virtual long PermissionId { get; set; }

		internal static XDocument MappingXml {
			get {
				var xml = @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(UserPermission).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='UserPermission'
         table='`UserPermission`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='UserId'
              column='`UserId`'
              />
    <property name='PermissionId'
              column='`PermissionId`'
              />
  </class>
</hibernate-mapping>";
				return XDocument.Parse(xml);
			}
		}
	}
}
