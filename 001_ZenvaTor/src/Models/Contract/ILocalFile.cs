/*
 * Holds a list of file paths together with the Guid of a mail.
 */
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Contract
{
    public interface ILocalFile
    {
        List<string> FilesPath { get; set; }
        Guid MailID { get; set; }
    }
}
