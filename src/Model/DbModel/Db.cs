using Bingo_New.DataObjects;
using System.Collections.Generic;
using System.Linq;

namespace Bingo_New.Model.DbModel
{
    /// <summary>
    /// Register types and producers read from the database on first use and kept for the whole
    /// program; Odswierz drops them so the next call reads them again.
    /// </summary>
    public static class Db
    {
        // KasyGet asks for types on a worker thread while the forms may call Odswierz.
        private static readonly object blokada = new object();
        private static Dictionary<int, TypKasyModel> typyKasy;
        private static readonly Dictionary<int, ProducentModel> producenci = new Dictionary<int, ProducentModel>();

        /// <summary>
        /// The cached type, or null when the database has no type of that id.
        /// </summary>
        public static TypKasyModel TypKasy(int idTypuKasy)
        {
            lock (blokada)
            {
                // A type saved elsewhere since loading (another workstation) is not cached yet, so
                // a miss reads the types again.
                if (typyKasy == null || !typyKasy.ContainsKey(idTypuKasy))
                    typyKasy = Main.BazaDanych.TypKasyGet().ToDictionary(t => t.Id);
                typyKasy.TryGetValue(idTypuKasy, out TypKasyModel typ);
                return typ;
            }
        }

        /// <summary>
        /// The cached producer, or null when the database has no producer of that id. Producers are
        /// read one by one through Producent_Pobierz, which opens its own connection
        /// (Producenci_Lista would need the shared one opened by OtworzPolaczenie).
        /// </summary>
        public static ProducentModel Producent(int idProducenta)
        {
            lock (blokada)
            {
                if (!producenci.TryGetValue(idProducenta, out ProducentModel producent))
                {
                    ProducentDO producentDO = Main.BazaDanych.Producent_Pobierz(idProducenta);
                    // Producent_Pobierz returns an empty object (ID 0) when nothing matches.
                    if (producentDO == null || producentDO.ID != idProducenta)
                        return null;
                    producent = new ProducentModel { Id = producentDO.ID, Nazwa = producentDO.NAZWA };
                    producenci.Add(idProducenta, producent);
                }
                return producent;
            }
        }

        public static void Odswierz()
        {
            lock (blokada)
            {
                typyKasy = null;
                producenci.Clear();
            }
        }
    }
}
