/*
 * Carries three settable Guid credentials: API password, API user and serial.
 */
using System;

namespace ZenvaTor.Models.Contract
{
    public interface IAuthenticationNeeded
    {
        Guid ApiPassword { get; set; }
        Guid ApiUser { get; set; }
        Guid Serial { get; set; }
    }
}
