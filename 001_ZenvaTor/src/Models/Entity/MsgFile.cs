/*
 * Describes a stored message file by two GUID keys, its extension, an image flag and its real file
 * name.
 */
using System;

namespace ZenvaTor.Models.Entity
{
    public class MsgFile
    {
        public Guid UniqueName { get; set; }
        public Guid UniqueVersionKey { get; set; }
        public string Extension { get; set; }
        public bool IsImage { get; set; }  
        public string RealFileName { get; set; }
    }
}
