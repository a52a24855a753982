/*
 * Classifies project types and device codes: two project type strings and a fixed list of device
 * codes held as hex strings. A device counts as voice-capable when its code string ends in '6'. A
 * voice project accepts only such devices, while a tone project accepts any listed device. Many
 * checks throw a bare Exception on an unknown type, and the UInt16 overloads first turn the number
 * into the same string form.
 */
using System;
using System.Linq;

namespace SAW
{
    class TypeSAW
    {
        static int TYPE_TONE = 0;
        static int TYPE_VOICE = 1;

        static string[] prj_types = { "type_tone", "type_voice" };

        /// <summary>
        /// Stored in the exact form devToString produces, lowercase hex with no leading zeros,
        /// because every lookup is a plain string compare; "0X6006" would not match.
        /// </summary>
        static string[] dev_types = {
                 "0x6006",
                 "0x6106",
                 "0x6001",
                 "0x6101",
                 "0x6056",
                 "0x6156",
                 "0x6051",
                 "0x6151",
                 "0x6100",
                 "0x6061",
                 "0x6066",                 
                 "0x6016",
                 "0x6011",
               };


        public static string defPrjType()
        {
            return prj_types[TYPE_VOICE];
        }
        public static string getPrjTone()
        {
            return prj_types[TYPE_TONE];
        }

        public static string getPrjVoice()
        {
            return prj_types[TYPE_VOICE];
        }

        /// <summary>
        /// Both picks depend on list order: index 2 ends in '1', a tone code, and index 0 ends in
        /// '6', a voice code.
        /// </summary>
        public static string anyDevTone()
        {
            return dev_types[2]; // "0x6001"
        }

        public static string anyDevVoice()
        {
            return dev_types[0]; // "0x6006"
        }

        public static string anyDevType(string prj_type)
        {
            if (!isValidPrjType(prj_type)) {throw new Exception();}

            if (isPrjVoice(prj_type))
            {
                return anyDevVoice();
            }
            else
            {
                return anyDevTone();
            }
        }

        public static bool isValidPrjType(string prj_type)
        {
            return prj_types.Contains<string>(prj_type);
        }

        public static bool isValidDevType(string dev_type)
        {

            return dev_types.Contains<string>(dev_type);
        }

        /// <summary>
        /// Same test as isValidDevType, so any listed code counts as compatible.
        /// </summary>
        public static bool isCompatibleDevice(string dev_type)
        {
             return dev_types.Contains<string>(dev_type);
        }


        public static bool isValidDevType(UInt16 dev_type)
        {

            return isValidDevType(devToString(dev_type));
        }

        /// <summary>
        /// Example: 24582 formats as "6006" and returns "0x6006"; 1 would give "0x1", with no
        /// padding.
        /// </summary>
        public static string devToString(UInt16 dev_type)
        {
            return "0x" + dev_type.ToString("x");
        }

        public static UInt16 devToInt(string dev_type)
        {
            if(!isValidDevType(dev_type)){ throw new Exception();}

            // Base 16 parsing accepts the "0x" prefix, so "0x6006" gives 24582.
            return Convert.ToUInt16(dev_type, 16);
        }

        public static bool isDevVoice(string dev_type)
        {

            if (!isValidDevType(dev_type)) { throw new Exception(); }

            return dev_type.Last() == '6';
        }


        public static bool isDevVoice(UInt16 dev_type)
        {
            return isDevVoice(devToString(dev_type));
        }

        public static bool isPrjVoice(string prj_type)
        {
            if (!isValidPrjType(prj_type)) { throw new Exception(); }

            return prj_type.Equals(prj_types[TYPE_VOICE]);
        }

        public static bool isPrjTone(string prj_type)
        {
            return !isPrjVoice(prj_type);
        }

        /// <summary>
        /// An unknown device returns false instead of throwing. Example: type_voice with "0x6001"
        /// gives false and with "0x6006" gives true; type_tone with any listed code gives true.
        /// </summary>
        public static bool compProjDev(string prj_type, string dev_type) // false -> voices error; true ok
        {
            if (!isValidPrjType(prj_type)) { throw new Exception(); }

            if (!isValidDevType(dev_type))
            {
                return false;
            }
            else if (isPrjVoice(prj_type))
            {
                return isDevVoice(dev_type);
            }
            else
            {
                return true;
            }
        }

        public static bool compProjDev(string prj_type, UInt16 dev_type)
        {
            return compProjDev(prj_type, devToString(dev_type));
        }

        public static string devToPrj(string dev_type)
        {
            if (!isValidDevType(dev_type)) { throw new Exception(); }
            if (isDevVoice(dev_type))
            {
                return prj_types[TYPE_VOICE];
            }
            else
            {
                return prj_types[TYPE_TONE];
            }
        }

        public static string devToPrj(UInt16 dev_type)
        {
            return devToPrj(devToString(dev_type));
        }

        /// <summary>
        /// True only when moving from a voice project to a tone project; tone to voice and
        /// same-type changes give false.
        /// </summary>
        public static bool isDeleteVoices(string curr_prj_type, string new_prj_type)
        {
            if (!isValidPrjType(curr_prj_type)) { throw new Exception(); }
            if (!isValidPrjType(new_prj_type)) { throw new Exception(); }
            if (isPrjVoice(curr_prj_type))
            {
                return !isPrjVoice(new_prj_type);
            }
            else
            {
                return false;
            }
        }
    }
}
