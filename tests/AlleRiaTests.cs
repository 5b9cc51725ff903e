/*
 * Round-trip tests of the Entities model against SQLite. Each database test makes its own new
 * database file and writes a graph in one context, then checks it from a second context. This way
 * every value is read back from the file rather than from the first context's objects. The first
 * test ties each of the many Person navigations of a tagged purchase and its sale to its own
 * foreign-key column. The second does the same for the untagged purchase and sale and the sets
 * that stand alone. The third expects a plain provider connection string without the model
 * metadata to be refused. Tests run one at a time across the assembly.
 */
using AlleRia;
using System;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// No served package has SQLite's native library for Arm, so there the tests that open the
    /// database are skipped.
    /// </summary>
    public sealed class DatabaseFactAttribute : FactAttribute
    {
        /// <summary>
        /// OSArchitecture is the machine's architecture. On any other value Skip stays unset and
        /// the test runs.
        /// </summary>
        public DatabaseFactAttribute()
        {
            if (RuntimeInformation.OSArchitecture == Architecture.Arm64)
                Skip = "no served package has SQLite.Interop.dll for linux-arm64";
        }
    }

    public class AlleRiaTests
    {
        // A new database made from AlleRia.sql through Entities, as the example makes it.
        private static string NewDatabase()
        {
            // A new GUID name per call gives each test a file no other test touches.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            string connection = "metadata=res://*/Model.csdl|res://*/Model.ssdl|res://*/Model.msl;provider=System.Data.SQLite.EF6;provider connection string='data source=" + file + "'";
            // This first context creates the tables and is disposed before the connection string
            // is returned, so each test opens its own contexts on a ready, empty schema.
            using (var db = new Entities(connection))
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlleRia.sql")));
            return connection;
        }

        [DatabaseFact]
        public void PurchaseWithPlateAndItsSaleKeepEachPersonOnItsOwnKey()
        {
            string connection = NewDatabase();
            using (var db = new Entities(connection))
            {
                var car = new Inventory { CarInfo = new CarInfo { CarName = new CarName { Name = "Pride" }, CarStyle = new CarStyle { Name = "Sedan" } }, FactorType = new FactorType { Name = "Buy" }, Count = 1 };
                // Every person gets a distinct name, because the person lookup below uses Single
                // and would throw on two matches.
                var purchase = new BuyFactorWithTag { Person = new Person { FullName = "seller" }, Person1 = new Person { FullName = "company document" }, Inventory = car, CarColor = new CarColor { Name = "Black" } };
                purchase.BuyFactorWithTagImage.Add(new BuyFactorWithTagImage { Path = "a.jpg" });
                // Adding the sale adds the whole graph reachable from it, purchase included.
                db.SellFactorWithTag.Add(new SellFactorWithTag
                {
                    BuyFactorWithTag = purchase,
                    Person = new Person { FullName = "buyer", PersonType = new PersonType { NameEn = "Customer" } },
                    Person1 = new Person { FullName = "attorney final document" },
                    Person2 = new Person { FullName = "buy attorney" },
                    Person3 = new Person { FullName = "extended attorney" },
                    Person4 = new Person { FullName = "attorney" },
                    SellDate = new DateTime(2026, 3, 21),
                });
                db.SaveChanges();
            }

            using (var db = new Entities(connection))
            {
                // This maps a name to the key the database gave that person. Example:
                // person("seller") is the PK_Person of the row saved from purchase.Person.
                Func<string, long> person = name => db.Person.Single(p => p.FullName == name).PK_Person;
                var sale = db.SellFactorWithTag.Single();
                var purchase = sale.BuyFactorWithTag;
                // Each foreign key must equal the key of the person set on the matching
                // navigation. If two navigations were mapped to each other's columns, these
                // asserts would fail.
                Assert.Equal(person("seller"), purchase.FK_Seller);
                Assert.Equal(person("company document"), purchase.FK_CompanyDocument);
                Assert.Equal(person("buyer"), sale.FK_Buyer);
                Assert.Equal(person("attorney final document"), sale.FK_AttorneyFinalDocument);
                Assert.Equal(person("buy attorney"), sale.FK_BuyAttorney);
                Assert.Equal(person("extended attorney"), sale.FK_ExtendedAttorney);
                Assert.Equal(person("attorney"), sale.FK_Attorney);
                Assert.Equal("company document", purchase.Person1.FullName);
                // BuyFactorWithTag1 is the reverse side of the purchase's Person1, so it holds
                // exactly this one purchase.
                Assert.Single(purchase.Person1.BuyFactorWithTag1);
                Assert.Single(sale.Person3.SellFactorWithTag3);
                // The extended attorney appears only through Person3. So the collection for the
                // Person4 role must stay empty for this person, which shows the roles are not
                // mixed.
                Assert.Empty(sale.Person3.SellFactorWithTag4);
                Assert.Equal("Customer", sale.Person.PersonType.NameEn);
                Assert.Equal("Pride", purchase.Inventory.CarInfo.CarName.Name);
                Assert.Equal("Black", purchase.CarColor.Name);
                Assert.Equal("a.jpg", purchase.BuyFactorWithTagImage.Single().Path);
                Assert.Equal(new DateTime(2026, 3, 21), sale.SellDate);
            }
        }

        [DatabaseFact]
        public void PurchaseWithoutPlateAndTheOtherSetsRoundTrip()
        {
            string connection = NewDatabase();
            using (var db = new Entities(connection))
            {
                // CarInfo is left with no values set, and Count is 3 instead of 1, to check these
                // still save.
                var car = new Inventory { CarInfo = new CarInfo(), FactorType = new FactorType { Name = "Buy", Position = 2 }, Count = 3 };
                var purchase = new BuyFactorWithoutTag { Person = new Person { FullName = "seller" }, Inventory = car, Representation = new Representation { Name = "Tehran" } };
                purchase.BuyFactorWithoutTagImage.Add(new BuyFactorWithoutTagImage { Path = "b.jpg" });
                db.SellFactorWithoutTag.Add(new SellFactorWithoutTag { BuyFactorWithoutTag = purchase, Person = new Person { FullName = "buyer" }, Person1 = new Person { FullName = "copy" }, SellDate = DateTime.Today });
                // The sets that stand alone are saved in the same SaveChanges as the sale graph.
                db.User.Add(new User { Username = "admin", UserType = new UserType { NameEn = "Admin" }, UserPermission = new UserPermission() });
                db.AppSetting.Add(new AppSetting { BackupPath = "backup", ReminderDeliveryDateAttorney = 7, FactorAutoNumber = true });
                db.MyReminder.Add(new MyReminder { Text = "call", CreateDate = DateTime.Today });
                db.AppCrash.Add(new AppCrash { Crash = "trace", Count = 1 });
                db.AppLock.Add(new AppLock { Text = "lock" });
                db.SaveChanges();
            }

            using (var db = new Entities(connection))
            {
                var sale = db.SellFactorWithoutTag.Single();
                Assert.Equal("buyer", sale.Person.FullName);
                Assert.Equal("copy", sale.Person1.FullName);
                Assert.Single(sale.Person1.SellFactorWithoutTag1);
                Assert.Equal("seller", sale.BuyFactorWithoutTag.Person.FullName);
                Assert.Equal("Tehran", sale.BuyFactorWithoutTag.Representation.Name);
                // Position is a short in the model, so the expected value is cast to match the
                // type.
                Assert.Equal((short)2, sale.BuyFactorWithoutTag.Inventory.FactorType.Position);
                Assert.Equal("b.jpg", sale.BuyFactorWithoutTag.BuyFactorWithoutTagImage.Single().Path);
                var user = db.User.Single();
                Assert.Equal("Admin", user.UserType.NameEn);
                Assert.NotNull(user.UserPermission);
                Assert.Equal(7, db.AppSetting.Single().ReminderDeliveryDateAttorney);
                Assert.Equal("call", db.MyReminder.Single().Text);
                Assert.Equal(1, db.AppCrash.Single().Count);
                Assert.Equal("lock", db.AppLock.Single().Text);
            }
        }

        [Fact]
        public void PlainConnectionStringWithoutTheModelThrows()
        {
            // No metadata is given, so this string carries no model for Entities to use. The test
            // expects the first query to throw UnintentionalCodeFirstException.
            using (var db = new Entities("data source=" + Path.Combine(Path.GetTempPath(), "plain.db")))
                Assert.Throws<UnintentionalCodeFirstException>(() => db.Person.ToList());
        }
    }
}
