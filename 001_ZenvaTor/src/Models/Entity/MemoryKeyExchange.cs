/*
 * Holds a reference Guid with an exchange public key and an exchange password, both kept as
 * strings.
 */
using System;

namespace ZenvaTor.Models.Entity
{
    public class MemoryKeyExchange
    {
        public Guid ReferenceId { get; set; }

        public string ExchangePublicKey { get; set; }

        public string ExchangePassword { get; set; }

        public MemoryKeyExchange()
        {
        }
    }
}
