/*
 * Runs the windows' add, edit, delete and query calls against a live database. Each test adds rows
 * through AddEditDelete, using names made unique by Unique so runs don't collide with earlier
 * data. It then reads them back through a fresh ValdaNoEntities context or a filled ValdaNoDataSet
 * table, so assertions see stored rows rather than the in-memory objects. The assembly attribute
 * below makes tests run one at a time, because they all share one database.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Linq;
using ValdaNo.Forms.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValdaNo.Tests
{
    /// <summary>
    /// The windows' EF calls, made the way the windows make them, against the database "ValdaNo".
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// xUnit builds a new ModelTests per test, so each test gets its own AddEditDelete.
        /// </summary>
        private readonly AddEditDelete addeditdelete = new AddEditDelete();

        /// <summary>
        /// Appends the first 8 hex digits of a hyphen-free GUID, so "warm" gives a 12-character
        /// name such as "warm3f2a9c1b".
        /// </summary>
        internal static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void StartWarmsTheDatabaseWithTheFirstUser()
        {
            addeditdelete.Add(new user { login = Unique("warm") });
            using (ValdaNoEntities dbcon = new ValdaNoEntities())
            {
                // Only checks that the users table is not empty after the add, not that the new
                // row is the one returned.
                Assert.NotNull(dbcon.users.FirstOrDefault());
            }
        }

        [Fact]
        public void GroupsAddRenameAndDeleteOnlyTheGivenRow()
        {
            products_group groups = new products_group { name = Unique("Nápoje") };
            products_group other = new products_group { name = Unique("Jídlo") };
            addeditdelete.Add(groups);
            addeditdelete.Add(other);
            // Reads the generated key from the same object after Add, so the test relies on Add
            // filling in id_productsgroup.
            Assert.Equal(groups.name, GroupName(groups.id_productsgroup));

            groups.name = Unique("Pivo");
            addeditdelete.Edit(groups);
            Assert.Equal(groups.name, GroupName(groups.id_productsgroup));

            addeditdelete.Delete(groups);
            Assert.Null(GroupName(groups.id_productsgroup));
            // The untouched group must still be readable, which shows Delete removed only the row
            // with the given key.
            Assert.Equal(other.name, GroupName(other.id_productsgroup));
        }

        /// <summary>
        /// Loads the whole products_group table through the table adapter and filters it with a
        /// DataTable expression. SingleOrDefault returns null when no row has the id and throws if
        /// more than one does.
        /// </summary>
        private static string GroupName(int id)
        {
            ValdaNoDataSet valdaNoDataSet = new ValdaNoDataSet();
            new ValdaNoDataSetTableAdapters.products_groupTableAdapter().Fill(valdaNoDataSet.products_group);
            return valdaNoDataSet.products_group.Select("id_productsgroup = " + id).Select(row => (string)row["name"]).SingleOrDefault();
        }

        [Fact]
        public void ButtonListsShowWhatWasAddedAndANothingSelectedDeleteFailsAndChangesNothing()
        {
            buttons_list kept = new buttons_list { name = Unique("list") };
            addeditdelete.Add(kept);
            // A row with id 0 is expected not to exist, so the update or delete affects no rows
            // and EF reports that as DbUpdateConcurrencyException.
            Assert.Throws<DbUpdateConcurrencyException>(() => addeditdelete.Delete(new buttons_list { id_buttons_list = 0 }));
            Assert.Throws<DbUpdateConcurrencyException>(() => addeditdelete.Edit(new buttons_list { id_buttons_list = 0, name = "x" }));

            ValdaNoDataSet valdaNoDataSet = new ValdaNoDataSet();
            new ValdaNoDataSetTableAdapters.buttons_listTableAdapter().Fill(valdaNoDataSet.buttons_list);
            // Assert.Single fails unless exactly one row has the kept key, and the returned row's
            // name is then compared with the stored name.
            Assert.Equal(kept.name, Assert.Single(valdaNoDataSet.buttons_list.Select("id_buttons_list = " + kept.id_buttons_list))["name"]);
        }

        [Fact]
        public void SignInFindsTheUserByLoginAndHashedPasswordOnly()
        {
            string login = Unique("pokladni");
            user added = new user { name = "Eva", login = login, password = Cryptography.Encrypt("heslo"), pin = 1234 };
            addeditdelete.Add(added);
            using (ValdaNoEntities context = new ValdaNoEntities())
            {
                string pass = Cryptography.Encrypt("heslo");
                // Matching on the stored hash only works because Encrypt gives the same output for
                // the same input on each call.
                var entities = context.users.Where(user => user.login == login && user.password == pass);
                Assert.Equal(added.id_user, entities.SingleOrDefault().id_user);

                string wrong = Cryptography.Encrypt("spatne");
                // The right login with a different password's hash must find nothing.
                Assert.Null(context.users.Where(user => user.login == login && user.password == wrong).SingleOrDefault());
            }
        }

        [Fact]
        public void PinSignInFindsTheUserWhosePinMatches()
        {
            // Random.Next's upper bound is exclusive, so the pin lies in 100000..999998.
            int pin = new Random().Next(100000, 999999);
            user added = new user { login = Unique("pin"), pin = pin };
            addeditdelete.Add(added);
            using (ValdaNoEntities dbcon = new ValdaNoEntities())
            {
                Assert.Equal(added.id_user, dbcon.users.FirstOrDefault(u => u.pin == pin).id_user);
                Assert.Null(dbcon.users.FirstOrDefault(u => u.pin == -1));
            }
        }

        [Fact]
        public void MovingAButtonChangesOnlyItsPosition()
        {
            button placed = new button { x = 0, y = 0, width = 2, height = 3, color = "#FFFF0000", fontcolor = "#FF000000", id_products = 7, id_buttons_list = 1 };
            addeditdelete.Add(placed);

            // The stub carries only the key and the new position. It is attached rather than
            // loaded, so no select is sent.
            var buttons = new button { id_buttons = placed.id_buttons, x = 5, y = 4 };
            using (var db = new ValdaNoEntities())
            {
                db.buttons.Attach(buttons);
                // Marking just x and y as modified makes SaveChanges update only those two
                // columns. The stub's unset width, colour and other fields are therefore left
                // unchanged in the row.
                db.Entry(buttons).Property(x => x.x).IsModified = true;
                db.Entry(buttons).Property(y => y.y).IsModified = true;
                db.SaveChanges();
            }

            using (var db = new ValdaNoEntities())
            {
                button moved = db.buttons.Find(placed.id_buttons);
                // Reloads the row in a new context to confirm the width, height and foreign keys
                // from the first add survived the move.
                Assert.Equal(new int?[] { 5, 4, 2, 3, 7, 1 }, new[] { moved.x, moved.y, moved.width, moved.height, moved.id_products, moved.id_buttons_list });
                Assert.Equal(new[] { "#FFFF0000", "#FF000000" }, new[] { moved.color, moved.fontcolor });
            }
        }

        [Fact]
        public void RegisterLoadsTheButtonsOfTheChosenListWithProductNames()
        {
            buttons_list chosen = new buttons_list { name = Unique("bar") }, other = new buttons_list { name = Unique("kuchyne") };
            addeditdelete.Add(chosen);
            addeditdelete.Add(other);
            product beer = new product { name = "Pivo", value_w_vat = 45m }, soup = new product { name = "Polévka", value_w_vat = 60m };
            addeditdelete.Add(beer);
            addeditdelete.Add(soup);
            addeditdelete.Add(new button { x = 1, y = 2, width = 1, height = 1, color = "#FFFFFF00", fontcolor = "#FF000000", id_products = beer.id_products, id_buttons_list = chosen.id_buttons_list });
            addeditdelete.Add(new button { x = 0, y = 0, width = 1, height = 1, color = "#FFFFFF00", fontcolor = "#FF000000", id_products = soup.id_products, id_buttons_list = other.id_buttons_list });

            int idButtonList = chosen.id_buttons_list;
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                // The inner join on id_products adds the product name. The list filter leaves out
                // the soup button because it belongs to the other list.
                var query = from button in ctx.buttons
                            join products in ctx.products on button.id_products equals products.id_products
                            where button.id_buttons_list == idButtonList
                            select new { button.id_products, button.x, button.y, button.width, button.height, button.id_buttons, button.id_buttons_list, button.color, button.fontcolor, products.name };
                var found = Assert.Single(query.ToList());
                Assert.Equal("Pivo", found.name);
                Assert.Equal(1, found.x);
                Assert.Equal(2, found.y);
            }
        }

        [Fact]
        public void DatabaseSettingsEntityConnectionStringConnects()
        {
            string connectionstring = Properties.Settings.Default.ValdaNoConnectionString1;
            // Entity Framework connection string naming the model's csdl, ssdl and msl resources
            // and the Npgsql provider. The {0} placeholder receives the plain connection string
            // from settings.
            string namemodel = @"metadata = res://*/ModelValdaNo.csdl|res://*/ModelValdaNo.ssdl|res://*/ModelValdaNo.msl;provider=Npgsql;;provider connection string=""{0}""";
            // A ";" is appended to the settings string before it is substituted inside the quotes.
            using (EntityConnection connection = new EntityConnection(string.Format(namemodel, connectionstring + ";")))
            {
                connection.Open();
                Assert.Equal(System.Data.ConnectionState.Open, connection.State);
            }
        }
    }
}
