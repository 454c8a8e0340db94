/*
 * Decodes weekly and per-entry score data from a TDR read buffer. Each class normalizes the
 * requested version, reads its fields in declaration order, and returns the first error it meets,
 * leaving every later field untouched. scorearray reads a count followed by exactly ten scoredata
 * and ten historyscoredata entries, passing its own normalized version down. An entry type with a
 * lower CURRVERSION clamps that version again. Only historyscoredata has a version-dependent
 * field: ullCurrenttimeout is read from version 9 on and zeroed otherwise.
 */
namespace PkgCS
{
    public class weekscoreunit : tsf4g_csharp_interface
    {
        public weekscoreunit()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public int iWeekid;
        public int iPvescore;
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or a version newer than CURRVERSION, means "load the newest". A result below
            // BASEVERSION fails before any byte is read.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Field order here is the wire order: iWeekid then iPvescore, two 32-bit reads, 8
            // bytes in all.
            iRet = srcBuf.readInt32(ref iWeekid);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iPvescore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
       }
    }
    public class scoredata : tsf4g_csharp_interface
    {
        public scoredata()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public int iScore;
        public int iDistance;
        public ulong ullTimeout;
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Layout is iScore, iDistance, then the 64-bit ullTimeout, so each entry takes 16
            // bytes.
            iRet = srcBuf.readInt32(ref iScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iDistance);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt64(ref ullTimeout);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
       }
    }
    public class historyscoredata : tsf4g_csharp_interface
    {
        public historyscoredata()
        {
        }
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// CURRVERSION is 9 while BASEVERSION is 1, so versions 1 through 9 are accepted, and only
        /// the last field depends on which one is used.
        /// </summary>
        public static readonly uint CURRVERSION = 9;
        public static readonly uint VERSION_ullCurrenttimeout = 9;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public int iScore;
        public ulong ullTimeout;
        public int iReward;
        public ulong ullCurrenttimeout;
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Example: a cutVer of 0 becomes 9 and the extra timeout is read, a cutVer of 5 stays
            // 5, and a cutVer of 12 becomes 9.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readInt32(ref iScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt64(ref ullTimeout);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iReward);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // From version 9 on the record is 24 bytes (int, ulong, int, ulong). Below 9 it stops
            // after iReward at 16 bytes, and ullCurrenttimeout is set to 0 so that a value from an
            // earlier load on the same object does not survive.
            if (VERSION_ullCurrenttimeout <= cutVer)
            {
            iRet = srcBuf.readUInt64(ref ullCurrenttimeout);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            }
            else
            {
                ullCurrenttimeout = 0;
            }

            return iRet;
       }
    }
    public class scorearray : tsf4g_csharp_interface
    {
        /// <summary>
        /// Both arrays are filled with fresh elements here so that load can call load on every slot
        /// without meeting a null.
        /// </summary>
        public scorearray()
        {
            astScoredata = new scoredata[10];
            for (int i = 0; i < 10; i++)
            {
                astScoredata[i] = new scoredata();
            }
            astHistoryscoredata = new historyscoredata[10];
            for (int i = 0; i < 10; i++)
            {
                astHistoryscoredata[i] = new historyscoredata();
            }
        }
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// CURRVERSION 9 matches historyscoredata, so the normalized version reaching the history
        /// entries can select their newest layout.
        /// </summary>
        public static readonly uint CURRVERSION = 9;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public int iCount;
        public scoredata[] astScoredata;
        public historyscoredata[] astHistoryscoredata;
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readInt32(ref iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // All ten slots are read whatever iCount holds; iCount is stored but does not bound
            // this loop. At version 9 the whole record is 4 + 10×16 + 10×24 = 404 bytes.
            for (int i1 = 0; i1 < 10; ++i1)
            {
            // cutVer here is scorearray's normalized value. scoredata clamps it to its own
            // CURRVERSION of 1, so a 9 passed in still loads the 16-byte layout.
            iRet = astScoredata[i1].load(ref srcBuf,cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            }

            // The history entries come only after all ten score entries. An error in any score
            // entry therefore returns before any history entry is touched.
            for (int i1 = 0; i1 < 10; ++i1)
            {
            iRet = astHistoryscoredata[i1].load(ref srcBuf,cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            }

            return iRet;
       }
    }
}
