/*
 * Loads label DTOs from SQL Server with Dapper. Each method opens its own SqlConnection from the
 * stored builder's connection string, runs one query and disposes the connection. Dapper maps
 * result columns to DTO properties by name, ignoring case, so the aliases in each query decide
 * which property a value lands in. The single-record methods return null when no row matches, and
 * the list methods return one DTO per matching row.
 */
using Dapper;
using Labeler.DTO;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Labeler
{
    public class DataProvider
    {
        /// <summary>
        /// Set once in the constructor; only its ConnectionString is read.
        /// </summary>
        private readonly SqlConnectionStringBuilder _csb;

        public DataProvider(SqlConnectionStringBuilder csb)
        {
            _csb = csb;
        }

        public KartaPrzechowalni DajKartaPrzechowalni(int kpoId)
        {
            // Rejects ids of zero or below before touching the database; the message asks the user
            // to pick an item from the list.
            if (kpoId <= 0)
                throw new ArgumentException("Proszę zaznaczyć element na liście");

            string q = @"select 
    KPO KpoId, 
    NUMER Numer, 
    DAT_PRZ DataPrzyjecia, 
    KOLPAKI, 
    SRUBY, 
    LOKALIZ Lokalizacja, 
    P.NUMERREJ NumerRej, 
    T.NAZWA Kontrahent, 
    (select sum(1) from KPOP where KPO = K.KPO) NumberOfCopies 
from 
    KPO K 
    left join POJ P on K.POJ = P.POJ 
    left join KTH T on T.KTH = K.KTH 
where 
    K.KPO = @kpo";

            using (SqlConnection sc = new SqlConnection(_csb.ConnectionString))
            {
                // FirstOrDefault yields null when no card has this id.
                return sc.Query<KartaPrzechowalni>(q, new { kpo = kpoId }).FirstOrDefault();
            }
        }

        public Zlecenie DajZlecenie(int zamnId)
        {
            // KodKreskowy is the order id prefixed with $Z, e.g. 42 gives "$Z42"; Pojazd joins the
            // two name columns with " / ". The ## names are SQL Server global temporary tables,
            // which must exist when the query runs.
            string q = @"select 
    NUMER, 
    '$Z' + cast(ZAMN as varchar) KodKreskowy,
    P.NUMERREJ Rejestracja,
    M.NAZWA + ' / '+ O.NAZWA Pojazd
from 
    ZAMN Z 
    left join POJ P on Z.POJ = P.POJ
    left join ##MAR M on P.MAR = M.MAR
    left join ##MARM O on O.MARM = P.MARM
where 
    Z.ZAMN = @zamn";

            using (SqlConnection sc = new SqlConnection(_csb.ConnectionString))
            {
                return sc.Query<Zlecenie>(q, new { zamn = zamnId }).FirstOrDefault();
            }
        }

        public List<Towar> DajTowaryList(params int[] towIdList)
        {
            // CenaBrutto is CENASN scaled by VATPROC percent and rounded to two places,
            // CenaJednostkowa is always "----", and KodKreskowy takes one KREKOD row for the item.
            string q = @"select 
    INDEKS,
    NAZWAK NazwaKrotka,
    NAZWAD NazwaDluga,
    round(CENASN * (VATPROC / 100 + 1), 2) CenaBrutto,
    '----' CenaJednostkowa,
    (select top 1 KREKOD from KRE where TOW = T.TOW) KodKreskowy
from 
    TOW T
where 
    TOW in @towIdList";

            using (SqlConnection sc = new SqlConnection(_csb.ConnectionString))
            {
                // Dapper expands the array into one parameter per id for the IN list.
                return sc.Query<Towar>(q, new { towIdList }).ToList();
            }
        }

        public List<Kontrahent> DajKontrahenciList(params int[] kthIdList)
        {
            string q = @"select 
    NAZWA NazwaKrotka,
    NAZWAD NazwaDluga,
    MIASTO Miasto,
    KODPOCZT KodPocztowy,
    ADRES,
    NIP,
    MAIL Email,
    NIP,
    KRAJ
from 
    KTH
where 
    KTH in @idList";

            using (SqlConnection sc = new SqlConnection(_csb.ConnectionString))
            {
                // Dapper expands the id array into the IN list; the anonymous member name must
                // match @idList.
                return sc.Query<Kontrahent>(q, new { idList = kthIdList }).ToList();
            }
        }
    }
}
