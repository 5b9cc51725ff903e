/*
 * Each run starts from an empty SQLite file and builds the schema from AlleRia.sql before anything
 * is stored. One Entities context saves the whole purchase-and-sale graph in a single SaveChanges.
 * A second context then reads the sales back, so what is printed comes from the database rather
 * than from objects the first context still tracks.
 */
using AlleRia;
using System;
using System.IO;
using System.Linq;

namespace Example
{
    /// <summary>
    /// Creates a new AlleRia database, records a purchase with a plate and its sale through
    /// Entities, then reads the sales back through their navigations.
    /// Usage: Example.exe [DATABASE_FILE]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // With no argument the file is AlleRia.db in the current directory. It is made
            // absolute so the data source below names that one file.
            string file = Path.GetFullPath(args.Length > 0 ? args[0] : "AlleRia.db");
            // File.Delete does nothing when the file is absent, so both the first run and later
            // runs start with no tables.
            File.Delete(file);
            // An EF6 entity connection string: the model comes from the embedded Model.csdl,
            // Model.ssdl and Model.msl resources, and the SQLite EF6 provider opens the given
            // file.
            string connection = "metadata=res://*/Model.csdl|res://*/Model.ssdl|res://*/Model.msl;provider=System.Data.SQLite.EF6;provider connection string='data source=" + file + "'";

            using (var db = new Entities(connection))
            {
                // The script is read from the application's folder, not the current directory. It
                // has to run first because the fresh database has no tables.
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlleRia.sql")));

                var customer = new PersonType { NameFa = "مشتری", NameEn = "Customer" };
                var seller = new Person { FullName = "Reza Karimi", PersonType = customer };
                var buyer = new Person { FullName = "Sara Ahmadi", PersonType = customer };
                var attorney = new Person { FullName = "Ali Moradi", PersonType = customer };
                var carInfo = new CarInfo { CarName = new CarName { Name = "Peugeot 206" }, CarStyle = new CarStyle { Name = "Hatchback" } };
                var inventory = new Inventory { CarInfo = carInfo, FactorType = new FactorType { Name = "Buy", Type = "Tag" }, Count = 1 };
                var purchase = new BuyFactorWithTag { Person = seller, Inventory = inventory, CarColor = new CarColor { Name = "White", ColorHex = "#FFFFFF" }, Tag = "12 B 345 67", BuyDate = DateTime.Today };
                purchase.BuyFactorWithTagImage.Add(new BuyFactorWithTagImage { Path = "images/front.jpg" });
                // Only the sale is added to a set; Add also adds every new entity it reaches
                // through navigations (purchase, people, car, color, image), and their keys are
                // set at SaveChanges.
                db.SellFactorWithTag.Add(new SellFactorWithTag { BuyFactorWithTag = purchase, Person = buyer, Person4 = attorney, SellDate = DateTime.Today });
                // The purchase is already tracked as added, so setting IsSell after Add is still
                // written by the SaveChanges below.
                purchase.IsSell = true;
                db.SaveChanges();
            }

            using (var db = new Entities(connection))
            {
                // ToList reads all sales before the loop. The lines below reach the related rows
                // through navigation properties, since the query has no Include.
                foreach (var sale in db.SellFactorWithTag.ToList())
                {
                    Console.WriteLine("Sale " + sale.PK_Sell + ": " + sale.BuyFactorWithTag.Inventory.CarInfo.CarName.Name);
                    Console.WriteLine("  buyer:    " + sale.Person.FullName);
                    Console.WriteLine("  attorney: " + sale.Person4.FullName);
                    Console.WriteLine("  seller:   " + sale.BuyFactorWithTag.Person.FullName);
                    // Expected output is True and one image, the one added above.
                    Console.WriteLine("  sold: " + sale.BuyFactorWithTag.IsSell + ", images: " + sale.BuyFactorWithTag.BuyFactorWithTagImage.Count);
                }
            }
        }
    }
}
