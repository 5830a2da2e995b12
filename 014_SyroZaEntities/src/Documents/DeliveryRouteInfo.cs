using System;
namespace SyroZa.Entities.Documents
{
    /// <summary>
    /// Podstawowe dane Trasy Dostawy
    /// </summary>
    public class DeliveryRouteInfo
    {
        /// <summary>
        /// Gets or sets the ic route identifier.
        /// </summary>
        /// <value>
        /// The ic route identifier.
        /// </value>
        public string IcRouteId { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the day.
        /// </summary>
        /// <value>
        /// The day.
        /// </value>
        public string Day { get; set; }
        /// <summary>
        /// Gets or sets the until.
        /// </summary>
        /// <value>
        /// The until.
        /// </value>
        public DateTime Until { get; set; }
        /// <summary>
        /// Gets or sets the ready.
        /// </summary>
        /// <value>
        /// The ready.
        /// </value>
        public DateTime Ready { get; set; }
        /// <summary>
        /// Gets or sets the departure.
        /// </summary>
        /// <value>
        /// The departure.
        /// </value>
        public DateTime Departure { get; set; }
    }
}
