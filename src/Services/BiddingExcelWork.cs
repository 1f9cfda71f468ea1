using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Indigo.Sinapsis.Core.Domain.Bidding;

namespace WebSite.Services
{
    /// <summary>The rows of each user's last Excel import of a bidding's products, until they are added to it:
    /// the good ones, which may still be edited, and the ones that failed, with the reason in their comment.</summary>
    public class BiddingExcelWork
    {
        public class Import
        {
            public Guid BiddingID { get; set; }
            public List<BiddingProduct<Guid>> Rows { get; } = new List<BiddingProduct<Guid>>();
            public List<BiddingProduct<Guid>> Failed { get; } = new List<BiddingProduct<Guid>>();
        }

        private readonly ConcurrentDictionary<string, Import> imports = new ConcurrentDictionary<string, Import>();

        public Import Of(string user) => imports.GetOrAdd(user ?? "", _ => new Import());

        public Import Start(string user, Guid bidding) => imports[user ?? ""] = new Import { BiddingID = bidding };
    }
}
