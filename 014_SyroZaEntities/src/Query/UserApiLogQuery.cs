/*
 * Carries a KhKod/KhKsk pair with a StartDate to EndDate range. Nothing here checks that the dates
 * are in order.
 */
using System;

namespace SyroZa.Entities.Query
{
    public class UserApiLogQuery
    {
        public string KhKod { get; set; }
        public string KhKsk { get; set; }


        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
