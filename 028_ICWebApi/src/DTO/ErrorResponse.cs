/*
 * Holds the data shapes the API layer exchanges: an error description, offer header and position
 * results, and requests for images, image lists and offer headers. All are plain settable property
 * bags with no validation or computation. Only ErrorResponse adds behaviour: when converted to a
 * string it renders itself through the FormatAsJson extension method.
 */
using System;
using System.Net;
using BrisaTia.Entities;
using Newtonsoft.Json;

namespace ICWebApi.DTO
{
    /// <summary>
    /// The debugger shows an instance as its status code and message, e.g. "NotFound - ...",
    /// instead of calling ToString.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{StatusCode} - {Message}")]
    public class ErrorResponse
    {
        public string Type { get; set; }
        public string[] Params { get; set; }
        public string Identifier { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// ToString is overridden so that logging or string interpolation of an error goes through
        /// FormatAsJson, which must be an extension method because neither this class nor object
        /// defines it.
        /// </summary>
        public override string ToString()
        {
            return this.FormatAsJson();
        }
    }

    /// <summary>
    /// Each price variant (plain, Wsp, WithoutCore, Total, VAT) is its own independently set value.
    /// Nothing in this class derives one from another, so whoever fills it must keep them
    /// consistent.
    /// </summary>
    public class OfferPositionResponse
    {
        public int Ofen { get; set; }
        public int Ofep { get; set; }
        public string TowKod { get; set; }
        public string Indeks { get; set; }
        public string TowNazwa { get; set; }
        public string GenNazwa { get; set; }
        public string ProNazwa { get; set; }
        public decimal HN { get; set; }
        public decimal DN { get; set; }
        public decimal HB { get; set; }
        public decimal DB { get; set; }
        public decimal HBWsp { get; set; }
        public decimal HNWsp { get; set; }
        public decimal DNWsp { get; set; }
        public decimal DBWsp { get; set; }
        public decimal HbWspWithoutCore { get; set; }
        public decimal HnWspWithoutCore { get; set; }
        public decimal DnWspWithoutCore { get; set; }
        public decimal DbWspWithoutCore { get; set; }
        public decimal CoreNetPrice { get; set; }
        public decimal CoreGrossPrice { get; set; }
        public decimal TotalCoreNetPrice { get; set; }
        public decimal TotalCoreGrossPrice { get; set; }
        public decimal VatValueH { get; set; }
        public decimal VatValueD { get; set; }
        public decimal VatValueHWsp { get; set; }
        public decimal VatValueDWsp  { get; set; }
        public decimal TotalVatValueH { get; set; }
        public decimal TotalVatValueD { get; set; }
        public decimal TotalHb { get; set; }
        public decimal TotalHn { get; set; }
        public decimal TotalDb { get; set; }
        public decimal TotalDn { get; set; }
        public decimal TotalWspHnWithoutCore { get; set; }
        public decimal TotalWspDnWithoutCore { get; set; }
        public decimal TotalWspHbWithoutCore { get; set; }
        public decimal TotalWspDbWithoutCore { get; set; }
        public string Status { get; set; }
        public decimal Vat { get; set; }
        public string Currency { get; set; }
        public string OpisTech { get; set; }
        public int Quantity { get; set; }
        public bool IsNoReturnItem { get; set; }
        public string ItemStatusInfo { get; set; }
    }

    /// <summary>
    /// The plain Wart totals are nullable and stay null when not supplied. The Wsp totals are
    /// non-nullable decimals and default to 0, so a zero there cannot be told apart from an unset
    /// value.
    /// </summary>
    public class OfferHeaderResponse
    {
        public int Ofen { get; set; }
        public string KhKod { get; set; }
        public DateTime Utworzono { get; set; }
        public DateTime? Modyfikowano { get; set; }
        public DateTime? DataWyslania { get; set; }
        public int? Id_zam { get; set; }
        public decimal? WartDetalNetto { get; set; }
        public decimal? WartHurtNetto { get; set; }
        public decimal? WartDetalBrutto { get; set; }
        public decimal? WartHurtBrutto { get; set; }
        public decimal? WartDetalVat { get; set; }
        public decimal? WartHurtVat { get; set; }
        public decimal WartDetalNettoWsp { get; set; }
        public decimal WartHurtNettoWsp { get; set; }
        public decimal WartDetalBruttoWsp { get; set; }
        public decimal WartHurtBruttoWsp { get; set; }
        public decimal WartDetalVatWsp { get; set; }
        public decimal WartHurtVatWsp { get; set; }
        public int? Pozycji { get; set; }
        public decimal? Ile { get; set; }
        public string Waluta { get; set; }
        public string UserName { get; set; }
        public string Kom { get; set; }
        public string Dla { get; set; }
        public int Nr { get; set; }
        public string Nr_zam_erp { get; set; }
        public decimal WspH { get; set; }
        public decimal WspD { get; set; }
        public int? AidId { get; set; }
    }

    /// <summary>
    /// Thumbnail and ThumbnailSize are set independently. ThumbnailSize is a nullable unsigned
    /// value, so leaving it null is distinct from passing 0, and negative sizes cannot be
    /// expressed.
    /// </summary>
    public class GetImageRequest
    {
        public string ImageFilename { get; set; }

        public bool Thumbnail { get; set; }

        public uint? ThumbnailSize { get; set; }
    }

    public class ImagesListRequest
    {
        public string TowKod { get; set; }
        public int Pro { get; set; }
        public string ArtNr { get; set; }
    }

    /// <summary>
    /// The initializers give a request that omits these properties the currency PLN and both
    /// multipliers equal to 1, so callers need to set only KhKod to get those defaults.
    /// </summary>
    public class OfferHeaderRequest
    {
        public string KhKod { get; set; }
        public string Currency { get; set; } = "PLN";
        public decimal HurtMultiplier { get; set; } = 1M;
        public decimal RetailMultiplier { get; set; } = 1M;
    }
}
