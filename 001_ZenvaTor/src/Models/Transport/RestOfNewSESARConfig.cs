/*
 * Serial, API user and password Guids, plus an email, for a new SESAR configuration.
 */
using System;


namespace ZenvaTor.Models.Transport
{
    public class RestOfNewSESARConfig
    {
        public Guid Serial { get; set; }
        public Guid APIUser { get; set; }
        public Guid APIPswd { get; set; }
        public string SESAREmail { get; set; }
    }
}
