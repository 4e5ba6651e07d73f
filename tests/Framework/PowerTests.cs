/*
 * Tests power assignment and data-level permissions on a new database. The first test saves
 * powers, refused powers, a role and role powers for user u1, and reads each back. It then asks a
 * small PowerApplyBase subclass for the powers u1 really holds. The second test sets
 * DataPowerApply's user list and inserts rows with several creators. It checks which creators a
 * user's filter lets through, then stores a per-field edit right and reads it back through a
 * DataPowerApplyBase subclass. Helpers sort every result so order never matters.
 */
using System.Linq;
using Rainbow.Framework.DataPower;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Power;
using Rainbow.Framework.UI;
using Xunit;

namespace Ralletra.Tests.Framework
{
    public class PowerTests : SQLiteDatabaseTest
    {
        [Fact]
        public void SavesAndReadsBackUserPowersUnpowersRolesAndRolePowers()
        {
            BaseEntityCollection<PowerInfo> all = new BaseEntityCollection<PowerInfo>();
            // All three powers use model PMS and form frmClient, the same pair RealPowers.Have
            // asks for at the end.
            foreach (string id in new[] { "P1", "P2", "P3" })
            {
                PowerInfo power = new PowerInfo();
                power.PowerID = id;
                power.PowerName = "权限" + id;
                power.Model = "PMS";
                power.FormName = "frmClient";
                power.IsPower = true;
                power.Insert();
                all.Add(power);
            }
            foreach (string id in new[] { "R1", "R2" })
            {
                RoleInfo role = new RoleInfo();
                role.RoleID = id;
                role.RoleName = "角色" + id;
                role.Insert();
            }
            // The power count and the role IDs are checked right after insert, before any user or
            // role assignment exists.
            Assert.Equal(3, PowerManager.GetAllPowers().Count);
            Assert.Equal(new[] { "R1", "R2" }, PowerManager.GetAllRoles().Cast<RoleInfo>().Select(r => r.RoleID).OrderBy(r => r).ToArray());

            // Saved in one transaction, as the power management window does.
            BaseEntity.BeginTransaction();
            // Powers picks entries from the inserted list by ID. Each saved collection therefore
            // holds the same entity objects that were inserted.
            PowerManager.SaveUserPowers("u1", Powers(all, "P1", "P2"));
            PowerManager.SaveUserUnpowers("u1", Powers(all, "P3"));
            PowerManager.SaveRolePowers("R1", Powers(all, "P1", "P3"));
            BaseEntityCollection<RoleInfo> roles = PowerManager.GetAllRoles();
            // The roles are read fresh and trimmed to R1, so u1 is saved with exactly one role.
            roles.RemoveAll(r => ((RoleInfo)r).RoleID != "R1");
            PowerManager.SaveUserRoles("u1", roles);
            BaseEntity.CommitTransaction();
            // Saving again replaces the user's powers and leaves the unpowers alone.
            PowerManager.SaveUserPowers("u1", Powers(all, "P2"));

            // Single here shows that P1 is gone after the second save; the power name comes back
            // on the UserPowerInfo.
            Assert.Equal("权限P2", ((UserPowerInfo)Assert.Single(PowerManager.GetUserPowers("u1"))).PowerName);
            Assert.Equal("P3", ((UserPowerInfo)Assert.Single(PowerManager.GetUserUnpowers("u1"))).PowerID);
            Assert.Equal("角色R1", ((UserRoleInfo)Assert.Single(PowerManager.GetUserRoles("u1"))).RoleName);
            Assert.Equal(new[] { "P1", "P3" }, PowerManager.GetRolePowers("R1").Cast<RolePowerInfo>().Select(p => p.PowerID).OrderBy(p => p).ToArray());
            // u2 was never given anything, so it gets an empty collection, not null.
            Assert.Empty(PowerManager.GetUserPowers("u2"));

            // What the user really has: P2 directly, P1 through R1; P3 comes through R1 too but is refused.
            Assert.Equal(new[] { "P1", "P2" }, new RealPowers().Have("PMS", "u1", "frmClient"));
        }

        [Fact]
        public void DataPowerLimitsRowsToTheCreatersAUserMaySeeAndReadsTheUsersFieldRights()
        {
            // u1 and u2 are in department D1, u3 and u4 in D2. The expected creators below follow
            // this grouping. Users is static on this generic type, so it stays set for later uses
            // with the same type arguments.
            DataPowerApply<ListControlDataCustom, TestUser>.Users = new BaseEntityCollection<TestUser>
            {
                new TestUser("u1", "D1"), new TestUser("u2", "D1"), new TestUser("u3", "D2"), new TestUser("u4", "D2")
            };
            // u4 creates two rows, so a result with two u4 entries shows that rows are not merged.
            foreach (string creater in new[] { "u1", "u2", "u3", "u4", "u4" })
            {
                ListControlDataCustom row = new ListControlDataCustom();
                row.ControlID = "c";
                row.Creater = creater;
                row.Insert();
            }
            // u1 sees its department's rows and u3's; u4 has no data power and sees its own rows.
            Insert(new UserDataPowerRelation(), "u1", "D1", true);
            // With isDept false the item is a user ID, so this relation grants u1 the rows created
            // by u3.
            Insert(new UserDataPowerRelation(), "u1", "u3", false);
            Assert.Equal(new[] { "u1", "u2", "u3" }, Creaters(new TestUser("u1", "D1")));
            // u4 has no relation rows, and the filter keeps only rows u4 created.
            Assert.Equal(new[] { "u4", "u4" }, Creaters(new TestUser("u4", "D2")));

            Rainbow.Framework.Base.TableInfo table = new Rainbow.Framework.Base.TableInfo();
            table.TableID = "T1";
            // FormType holds the form's full type name, the same string Read is called with below.
            table.FormType = "Ralletra.PMS.Forms.frmClient";
            table.Insert();
            Rainbow.Framework.Base.TableItemInfo item = new Rainbow.Framework.Base.TableItemInfo();
            item.TableID = "T1";
            item.ItemID = "I1";
            // ControlNames and ColumnName name the control and the column the right applies to.
            // Read returns both on the relation object.
            item.ControlNames = "txtPhone";
            item.ColumnName = "colPhone";
            item.Insert();
            UserEditDataPowerRelation right = new UserEditDataPowerRelation();
            right.UserID = "u1";
            right.ItemID = "I1";
            // Only Uneditable is set, so Unvisible stays false, as checked below.
            right.Uneditable = true;
            right.Insert();

            UserEditDataPowerRelation read = (UserEditDataPowerRelation)Assert.Single(new FieldRights().Read(new TestUser("u1", "D1"), "Ralletra.PMS.Forms.frmClient"));
            Assert.Equal("txtPhone", read.ControlNames);
            Assert.Equal("colPhone", read.ColumnName);
            Assert.True(read.Uneditable);
            Assert.False(read.Unvisible);
            // u2 has no edit rights for this form, which gives an empty collection.
            Assert.Empty(new FieldRights().Read(new TestUser("u2", "D1"), "Ralletra.PMS.Forms.frmClient"));
        }

        private static string[] Creaters(TestUser user)
        {
            BaseEntityCollection<ListControlDataCustom> rows = new BaseEntityCollection<ListControlDataCustom>();
            // Apply gets the collection before Fill, so its conditions are part of the query that
            // Fill runs.
            DataPowerApply<ListControlDataCustom, TestUser>.Apply(user, rows);
            rows.Fill();
            // Sorting by creator makes the comparison independent of row order.
            return rows.Cast<ListControlDataCustom>().Select(r => r.Creater).OrderBy(c => c).ToArray();
        }

        private static void Insert(UserDataPowerRelation relation, string userID, string itemID, bool isDept)
        {
            relation.UserID = userID;
            relation.ItemID = itemID;
            relation.IsDept = isDept;
            relation.Insert();
        }

        private static BaseEntityCollection<PowerInfo> Powers(BaseEntityCollection<PowerInfo> all, params string[] ids)
        {
            BaseEntityCollection<PowerInfo> powers = new BaseEntityCollection<PowerInfo>();
            // IDs not found in all are skipped without error.
            powers.AddRange(all.Where(p => ids.Contains(((PowerInfo)p).PowerID)));
            return powers;
        }

        private class RealPowers : PowerApplyBase
        {
            public string[] Have(string model, string userID, string formID)
            {
                // Effective powers come back as UserRealPowerInfo; only their IDs, sorted, are
                // compared.
                return GetUserHavePower(model, userID, formID).Cast<UserRealPowerInfo>().Select(p => p.PowerID).OrderBy(p => p).ToArray();
            }
        }

        private class FieldRights : DataPowerApplyBase
        {
            public BaseEntityCollection<UserEditDataPowerRelation> Read(Rainbow.Framework.Base.IUserInfo user, string formType)
            {
                return GetUserDataPower(user, formType);
            }
        }
    }
}
