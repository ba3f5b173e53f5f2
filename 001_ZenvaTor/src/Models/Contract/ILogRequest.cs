/*
 * Extends the authenticated endpoint contract with the Guid of one user log.
 */
using System;

namespace ZenvaTor.Models.Contract
{
    public interface ILogRequest : IAuthenticatedEndpoint
    {
        Guid UserLogSerial { get; set; }
    }
}
