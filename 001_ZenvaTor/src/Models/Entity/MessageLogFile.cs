/*
 * Serializable per-file log entry whose size properties are derived rather than stored.
 * OriginalSize prefers FileSize and falls back to TotalPart times 512, CryptedSize is TotalPart
 * times 513, and the two Mb properties divide those by 1024 and round to two decimals.
 */
using System;

namespace ZenvaTor.Models.Entity
{
    [Serializable]
    public class MessageLogFile
    {
        public string FileName { get; set; }
        public LogOpenStatus OpenStatus { get; set; }
        public int OpenTime { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdate { get; set; }
        public string Hash { get; set; }
        public long FileSize { get; set; }
        public bool IsFileToSign { get; set; }
        public int OriginalSize
        {
            get
            {
                int ret = 0;
                if (FileSize > 0)
                {
                    // A FileSize above int.MaxValue fails this parse and falls through to the
                    // TotalPart estimate instead of overflowing.
                    if (int.TryParse(FileSize.ToString(), out ret))
                    {
                        return ret;
                    }
                }

                if (TotalPart > 0)
                {
                    // For example, with FileSize 0 and TotalPart 4 this returns 2048.
                    return TotalPart * 512;
                }

                return 0;
            }
        }

        public int TotalPart { get; set; }
        public int CryptedSize
        {
            get
            {
                if (TotalPart > 0)
                {
                    return TotalPart * 513;
                }

                return 0;
            }
        }

        public double CryptedSizeMb
        {
            get
            {
                if (CryptedSize > 0)
                {
                    // For example, TotalPart 4 gives a CryptedSize of 2052, and 2052 / 1024 rounds
                    // to 2.0.
                    return Math.Round(((double)CryptedSize) / 1024, 2);
                }

                return 0;
            }
        }

        public double OriginalSizeMb
        {
            get
            {
                if (OriginalSize > 0)
                {
                    return Math.Round(((double)OriginalSize) / 1024, 2);
                }

                return 0;
            }
        }
    }
}
