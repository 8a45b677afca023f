/*
 * Integration tests against the PostgreSQL database named in settings. Each test writes rows
 * through AddEditDelete or a table adapter, as the windows do. It then reads them back through the
 * table adapters and an entity context, so a reachable server is needed. Names go through
 * ModelTests.Unique before the tests filter on them.
 */
using System;
using System.Data;
using System.Linq;
using Npgsql;
using ValdaNo.Forms.Class;
using ValdaNo.ValdaNoDataSetTableAdapters;
using Xunit;

namespace ValdaNo.Tests
{
    /// <summary>
    /// What the windows' grids and combos show through the table adapters, after writes made the way
    /// the windows make them.
    /// </summary>
    public class AdapterTests
    {
        private readonly AddEditDelete addeditdelete = new AddEditDelete();
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own dataset and fills
        /// do not carry over.
        /// </summary>
        private readonly ValdaNoDataSet valdaNoDataSet = new ValdaNoDataSet();

        private static DataRow Row(DataTable table, string key, int id)
        {
            // Assert.Single fails unless exactly one row has that key. The filter is built by
            // concatenation, for example "id_user = 7".
            return Assert.Single(table.Select(key + " = " + id));
        }

        [Fact]
        public void ProductsListShowsVatUnitAndGroupNamesAndProductsWithNoneSelected()
        {
            dph vat = new dph { name = ModelTests.Unique("21 %"), value = 0.21m };
            unit piece = new unit { code = ModelTests.Unique("ks") };
            products_group group = new products_group { name = ModelTests.Unique("Nápoje") };
            addeditdelete.Add(vat);
            addeditdelete.Add(piece);
            addeditdelete.Add(group);
            product beer = new product { name = "Pivo", code = "P1", value_n_vat = 100m, value_w_vat = 121m, id_dph = vat.id_dph, id_unit = piece.id_unit, id_productsgroup = group.id_productsgroup, text = "10°" };
            // Its zero ids have no matching dph, unit or group row, so its dph_name is expected to
            // be null below.
            product bare = new product { name = "Voda", code = "V1", value_n_vat = 10m, value_w_vat = 10m, id_dph = 0, id_unit = 0, id_productsgroup = 0 };
            addeditdelete.Add(beer);
            addeditdelete.Add(bare);

            new productsTableAdapter().Fill(valdaNoDataSet.products);
            new unitTableAdapter().Fill(valdaNoDataSet.unit);
            new dphTableAdapter().Fill(valdaNoDataSet.dph);
            DataRow listed = Row(valdaNoDataSet.products, "id_products", beer.id_products);
            // The eight columns are read by name in the same order as the expected values, so
            // renaming an alias in the products query fails here.
            Assert.Equal(new object[] { "P1", "Pivo", 100m, 121m, vat.name, piece.code, group.name, "10°" },
                new[] { "code", "name", "value_n_vat", "value_w_vat", "dph_name", "unit_code", "group_name", "text" }.Select(c => listed[c]));
            Assert.True(Row(valdaNoDataSet.products, "id_products", bare.id_products).IsNull("dph_name"));
            Assert.Equal(piece.code, Row(valdaNoDataSet.unit, "id_unit", piece.id_unit)["code"]);
            Assert.Equal(0.21m, Row(valdaNoDataSet.dph, "id_dph", vat.id_dph)["value"]);
        }

        [Fact]
        public void UsersAreAddedWithHashedPasswordEditedAndDeleted()
        {
            // The user is built the way UserManager's add button builds one. int.Parse of "0042"
            // gives 42, which the later Find checks.
            user users = new user { name = "Jan", login = ModelTests.Unique("jan"), password = Cryptography.Encrypt("heslo"), pin = int.Parse("0042") };
            addeditdelete.Add(users);
            usersTableAdapter usersTableAdapter = new usersTableAdapter();
            usersTableAdapter.Fill(valdaNoDataSet.users);
            Assert.Equal(users.login, Row(valdaNoDataSet.users, "id_user", users.id_user)["login"]);
            // This pins the exact column list, and its order, that the users query returns.
            Assert.Equal(new[] { "id_user", "login", "email", "phone" }, valdaNoDataSet.users.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

            users.login = ModelTests.Unique("honza");
            // The same object is edited while it still holds the pin 42 set above, and the entity
            // context then reads 42 back.
            addeditdelete.Edit(users);
            usersTableAdapter.Fill(valdaNoDataSet.users);
            Assert.Equal(users.login, Row(valdaNoDataSet.users, "id_user", users.id_user)["login"]);
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                Assert.Equal(42, ctx.users.Find(users.id_user).pin);
            }

            addeditdelete.Delete(users);
            usersTableAdapter.Fill(valdaNoDataSet.users);
            // After Delete, a refill finds no row with that id, so the filtered array must be
            // empty.
            Assert.Empty(valdaNoDataSet.users.Select("id_user = " + users.id_user));
        }

        /// <summary>
        /// The README adds the first user with PostgreSQL's sha256 over the password and the salt.
        /// </summary>
        [Fact]
        public void PostgresSha256OfPasswordAndSaltIsEncrypt()
        {
            // The server computes the expected hash. The test passes only when Encrypt gives
            // sha256 over the UTF-8 password followed by the same salt text, as lowercase hex.
            using (NpgsqlConnection connection = new NpgsqlConnection(Properties.Settings.Default.ValdaNoConnectionString1))
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT encode(sha256(convert_to(@password || 'SALT_PLACEHOLDER', 'UTF8')), 'hex')", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("password", "heslo");
                Assert.Equal(Cryptography.Encrypt("heslo"), command.ExecuteScalar());
            }
        }

        [Fact]
        public void SettingsListLocationsOfTheChosenEventAndMenuShowsTheirNames()
        {
            string festival = ModelTests.Unique("Festival"), fair = ModelTests.Unique("Jarmark");
            eventsTableAdapter eventsTableAdapter = new eventsTableAdapter();
            // Two events are created so the test can check that filtering locations by one event
            // excludes the other.
            eventsTableAdapter.Insert(festival, "Brno", DateTime.Today, DateTime.Today.AddDays(2), null);
            eventsTableAdapter.Insert(fair, "Praha", DateTime.Today, DateTime.Today, null);
            eventsTableAdapter.Fill(valdaNoDataSet.events);
            int idEvent = (int)valdaNoDataSet.events.Select("name = '" + festival + "'").Single()["id_events"];
            int idOther = (int)valdaNoDataSet.events.Select("name = '" + fair + "'").Single()["id_events"];
            locationsTableAdapter locationsTableAdapter = new locationsTableAdapter();
            locationsTableAdapter.Insert("Stánek 1", idEvent);
            locationsTableAdapter.Insert("Stánek 2", idOther);

            // Fill with an event id loads only that event's locations. Stánek 2 belongs to the
            // other event, so Single succeeds.
            locationsTableAdapter.Fill(valdaNoDataSet.locations, idEvent);
            DataRow location = Assert.Single(valdaNoDataSet.locations.Rows.Cast<DataRow>());
            Assert.Equal("Stánek 1", location["name"]);

            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                // These repeat Menu.LoadEvLoc's lookups: Find by the stored ids, then the name
                // through ?..
                Assert.Equal(festival, ctx.events.Find(idEvent)?.name);
                Assert.Equal("Stánek 1", ctx.locations.Find((int)location["id_location"])?.name);
            }
        }

        [Fact]
        public void CardPaymentWritesTheBillAndItsLinesAndLowersTheCredit()
        {
            user seller = new user { name = "Eva", login = ModelTests.Unique("eva") };
            location stand = new location { name = ModelTests.Unique("Stánek") };
            card card = new card { uid = ModelTests.Unique("04A1"), credit = 100m, active = true };
            addeditdelete.Add(seller);
            addeditdelete.Add(stand);
            addeditdelete.Add(card);

            // This mirrors NFCPay. A credit of 100 minus a total of 90 leaves 10, and the bill is
            // added before its line so the line can use bill.id_bill.
            card.credit -= 90m;
            addeditdelete.Edit(card);
            bill bill = new bill { created = DateTime.Now, id_location = stand.id_location, id_user = seller.id_user, id_card = card.id_card, storno = false };
            addeditdelete.Add(bill);
            addeditdelete.Add(new bills_order { id_bill = bill.id_bill, id_product = 3, amount = 2, price_w_vat = 45f });

            billsTableAdapter billsTableAdapter = new billsTableAdapter();
            billsTableAdapter.Fill(valdaNoDataSet.bills);
            DataRow written = Row(valdaNoDataSet.bills, "id_bill", bill.id_bill);
            // Checks that the bills row carries the seller's name, the card uid, the location name
            // under locname, and storno false.
            Assert.Equal(new object[] { "Eva", card.uid, stand.name, false }, new[] { "name", "uid", "locname", "storno" }.Select(c => written[c]));
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                Assert.Equal(10m, ctx.cards.Find(card.id_card).credit);
                bills_order line = Assert.Single(ctx.bills_order.Where(o => o.id_bill == bill.id_bill).ToList());
                // amount and price_w_vat are compared as nullable floats: 2 items at 45 each.
                Assert.Equal(new float?[] { 2f, 45f }, new[] { line.amount, line.price_w_vat });
            }
        }
    }
}
