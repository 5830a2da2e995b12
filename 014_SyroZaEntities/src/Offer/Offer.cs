/*
 * Defines offer request types, an offer header and an offer position, plus helpers that copy data
 * between these and the Oferta and UserCartItem types. OfferHeaderHelper maps one way only, from
 * Oferta to OfferHeader. OfferPositionHelper maps both ways over the same fourteen members, so a
 * position converted out and back keeps those values. The query classes carry data only and have
 * no behaviour.
 */
using System;
using System.Web;
using System.Windows;
using System.Xml.Serialization;
using SyroZa.Entities.Cart;

namespace SyroZa.Entities.Offer
{
    public class AddOfferHeaderQuery
    {
        public string Currency { get; set; }
        public string KhKod { get; set; }
        /// <summary>
        /// Both multipliers are float, the same type as WspH and WspD on OfferHeader.
        /// </summary>
        public float HurtMultiplier { get; set; }
        public float RetailMultiplier { get; set; }
    }

    public class OfferHeader
    {
        public long Ofen { get; set; }
        public string KhKod { get; set; }
        public DateTime Utworzono { get; set; }
        public DateTime? Modyfikowano { get; set; }
        public DateTime? Wyslano { get; set; }
        /// <summary>
        /// The six amount fields are nullable, unlike the non-nullable decimal prices on
        /// OfferPosition.
        /// </summary>
        public decimal? WartDetalNetto { get; set; }
        public decimal? WartHurtNetto { get; set; }
        public decimal? WartDetalBrutto { get; set; }
        public decimal? WartHurtBrutto { get; set; }
        public decimal? WartDetalVat { get; set; }
        public decimal? WartHurtVat { get; set; }
        public int? Pozycji { get; set; }
        public int? Ile { get; set; }
        public string Waluta { get; set; }
        public string Kom { get; set; }
        public string Dla { get; set; }
        public float WspH { get; set; }
        public float WspD { get; set; }
        public string Nr { get; set; }
    }

    public static class OfferHeaderHelper
    {
        public static OfferHeader CastFromOldOffer(Oferta oldOffer)
        {
            // Two members change names in the copy: DataWyslania goes to Wyslano and Nr_zam goes
            // to Nr. All other members keep their names. A null oldOffer throws
            // NullReferenceException at the first member read.
            return new OfferHeader()
            {
                Ofen = oldOffer.Ofen,
                KhKod = oldOffer.KhKod,
                Utworzono = oldOffer.Utworzono,
                Modyfikowano = oldOffer.Modyfikowano,
                Wyslano = oldOffer.DataWyslania,
                Waluta = oldOffer.Waluta,
                WartDetalBrutto = oldOffer.WartDetalBrutto,
                WartDetalNetto = oldOffer.WartDetalNetto,
                WartHurtBrutto = oldOffer.WartHurtBrutto,
                WartHurtNetto = oldOffer.WartHurtNetto,
                WartDetalVat = oldOffer.WartDetalVat,
                WartHurtVat = oldOffer.WartHurtVat,
                Dla = oldOffer.Dla,
                Ile = oldOffer.Ile,
                Pozycji = oldOffer.Pozycji,
                Kom = oldOffer.Kom,
                WspD = oldOffer.WspD,
                WspH = oldOffer.WspH,
                Nr = oldOffer.Nr_zam
            };
        }
    }

    public class OfferPosition
    {
        public long Ofen { get; set; }
        public long Ofep { get; set; }
        public string TowKod { get; set; }
        public string Indeks { get; set; }
        public string TowNazwa { get; set; }
        public string GenNazwa { get; set; }
        public string ProNazwa { get; set; }
        public decimal HN { get; set; }
        public decimal DN { get; set; }
        public decimal HB { get; set; }
        public decimal DB { get; set; }
        public decimal Vat { get; set; }
        public string Currency { get; set; }
        public int Quantity { get; set; }
    }

    public static class OfferPositionHelper
    {
        public static OfferPosition CastFromOldPosition(UserCartItem oldOfferPosition)
        {
            // Copies fourteen members by name with no computation. A null argument throws
            // NullReferenceException.
            return new OfferPosition()
            {
                Ofen = oldOfferPosition.Ofen,
                Ofep = oldOfferPosition.Ofep,
                TowKod = oldOfferPosition.TowKod,
                Indeks = oldOfferPosition.Indeks,
                TowNazwa = oldOfferPosition.TowNazwa,
                GenNazwa = oldOfferPosition.GenNazwa,
                ProNazwa = oldOfferPosition.ProNazwa,
                HN = oldOfferPosition.HN,
                DN = oldOfferPosition.DN,
                HB = oldOfferPosition.HB,
                DB = oldOfferPosition.DB,
                Vat = oldOfferPosition.Vat,
                Currency = oldOfferPosition.Currency,
                Quantity = oldOfferPosition.Quantity
            };
        }

        public static UserCartItem CastToOldPosition(OfferPosition position)
        {
            // This is the inverse of CastFromOldPosition over the same fourteen members, and only
            // these are assigned on the new UserCartItem.
            return new UserCartItem()
            {
                Ofen = position.Ofen,
                Ofep = position.Ofep,
                TowKod = position.TowKod,
                Indeks = position.Indeks,
                TowNazwa = position.TowNazwa,
                GenNazwa = position.GenNazwa,
                ProNazwa = position.ProNazwa,
                HN = position.HN,
                DN = position.DN,
                HB = position.HB,
                DB = position.DB,
                Vat = position.Vat,
                Currency = position.Currency,
                Quantity = position.Quantity
            };
        }
    }

    public class UpdateOfferCommentQuery
    {
        /// <summary>
        /// Offen is an int here, while Ofen on OfferHeader and OfferPosition is a long.
        /// </summary>
        public int    Offen   { get; set; }
        public string Comment { get; set; }
    }

    public class UpdateOfferForQuery
    {
        /// <summary>
        /// Carries the offer number and the new For text. For is a valid identifier because C#
        /// keywords are case-sensitive.
        /// </summary>
        public int Offen   { get; set; }
        public string For { get; set; }
    }
}
