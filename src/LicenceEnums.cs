using System.Collections.Generic;

namespace MiraRix.Licence
{
    /// <summary>
    /// A licencek termékei és opciói: a legördülő listák és oszlopok adatforrásai.
    /// </summary>
    public static class LicenceEnums
    {
        /// <summary>
        /// Egy listaelem: azonosító és név.
        /// </summary>
        public class Item
        {
            public Item(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public int Id { get; private set; }

            public string Name { get; private set; }
        }

        /// <summary>
        /// Termékek és programok; a 99-es termék minden itt kiadott licencé.
        /// </summary>
        public static class Products
        {
            public const string ValueMember = "Id";
            public const string DisplayMember = "Name";

            public static List<Item> Names
            {
                get
                {
                    return new List<Item>
                    {
                        new Item(1, "Számlázó program"),
                        new Item(2, "Készletkezelő program"),
                        new Item(3, "Társasház kezelő program"),
                        new Item(99, "MiraRix")
                    };
                }
            }
        }

        /// <summary>
        /// Licenc opciók, azonosítójuk szerint, ahogy a LicenceInformation olvassa őket.
        /// </summary>
        public static class Options
        {
            public const string ValueMember = "Id";
            public const string DisplayMember = "Name";

            public static List<Item> Names
            {
                get
                {
                    return new List<Item>
                    {
                        new Item(1, "Számlázás"),
                        new Item(2, "Készletkezelés"),
                        new Item(3, "Cobra Conto.NET"),
                        new Item(4, "Társasház"),
                        new Item(5, "Tálca program"),
                        new Item(6, "Ügyfélszolgálat"),
                        new Item(7, "Fájl mentés"),
                        new Item(8, "Csatolmány archívum")
                    };
                }
            }
        }
    }
}
