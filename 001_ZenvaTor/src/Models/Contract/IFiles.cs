/*
 * Wraps one settable list of FileArgs entries.
 */
using System.Collections.Generic;
using ZenvaTor.Models;

namespace ZenvaTor.Models.Contract
{
    public interface IFiles
    {
        List<FileArgs> FilesList { get; set; }
    }
}
