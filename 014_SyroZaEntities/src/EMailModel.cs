/*
 * Carries three unvalidated strings: Destination, Title and Content of a message.
 */
using System;

namespace SyroZa.Entities
{
    public class EMailModel
    {
        public String Destination { get; set; }
        public String Title { get; set; }
        public String Content { get; set; }
    }
}
