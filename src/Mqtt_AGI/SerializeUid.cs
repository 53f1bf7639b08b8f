/*
 * Encodes hierarchy levels and a system code as zero-padded 32-bit binary strings or
 * slash-separated topic paths for addressing.
 */
using System;

namespace Mqtt_AGI
{
    class SerializeUid
    {
        public static string Serilize_Init_Level_Uid(UInt32 level1, UInt32 level2, UInt32 level3)
        {
            UInt32 uid = 0;
            // Level1 fills bits 28-31, level2 bits 24-27 and level3 bits 20-23, so levels 1, 2, 3
            // give 0x12300000.
            uid = uid | level1 << 28 | level2 << 24 | level3 << 20; 
            //Change to string before return
            return Convert.ToString(uid, 2).PadLeft(32, '0');
        }

        public static string Serilize_Init_Level_Topic(UInt32 level1, UInt32 level2, UInt32 level3)
        {
            return "/"+level1+"/"+level2+"/"+level3;
        }

        public static string SerilizeTopic(string level_uid, systemID system)
        {
            return level_uid + "/" + ((int)system).ToString();
        }

        public static string SerilizeUid(string level_uid, systemID system)
        {
            // Parses level_uid as base 2 and ORs the system code in starting at bit 16, below the
            // level bits.
            return Convert.ToString(Convert.ToUInt32(level_uid,2) | ((int)system << 16), 2).PadLeft(32, '0');
        }
    }
}
