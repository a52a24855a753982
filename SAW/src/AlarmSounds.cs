/*
 * Turns a fixed table of language keys into alarm_sound objects. Each description is looked up in
 * Program.LanguageSET on every call to getAlarmSounds, so a language change shows on the next
 * call.
 */
namespace SAW
{
    /// <summary>
    /// The sixteen sirens that every sounder holds, numbered from 1 in this order.
    /// </summary>
    public class AlarmSounds
    {
        public class alarm_sound
        {
            public string description;
        }

        /// <summary>
        /// Key order fixes the numbering: index i is siren i + 1, so the fourth key is siren 4.
        /// Inserting or reordering keys shifts the number of every later siren.
        /// </summary>
        static string[] siren_keys = {
                 "sir_iso8201",
                 "sir_din33404_3",
                 "sir_bs_5839_1eva",
                 "sir_bs_5839_1alert",
                 "sir_NEN2575eva",
                 "sir_freqUp0k5HzTo1k2Hz_slow",
                 "sir_SS031711warningsignal",
                 "sir_freqUpDown0k6to1k2Hz",
                 "sir_2k6HzpulseEvery0s13",
                 "sir_freqUpDown2k6to3k4Hz",
                 "sir_freqUpDown2k0to3k0Hz",
                 "sir_2k5HzpulseEvery0s5",
                 "sir_3kHzpulseEvery0s1",
                 "sir_800Every50Hz_tone",
                 "sir_freq0k8Hz",
                 "sir_2k5Hz_0s5Pause_tone",
               };

        /// <summary>
        /// The sirens with their descriptions in the current language.
        /// </summary>
        public static alarm_sound[] getAlarmSounds()
        {
            // A new array is sized from the key table, so there is one entry per key, sixteen in
            // all, in the same order.
            alarm_sound[] sounds = new alarm_sound[siren_keys.Length];
            for (int i = 0; i < siren_keys.Length; i++)
            {
                sounds[i] = new alarm_sound() { description = Program.LanguageSET.GetString(siren_keys[i]) };
            }
            return sounds;
        }
    }
}
