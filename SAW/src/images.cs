/*
 * Looks up bitmaps by name in the "SAW.images" resources of this assembly. A single
 * `ResourceManager` is created on first use and kept in a static field. Each property asks it for
 * the entry whose key equals the property's name and casts the result to `Bitmap`. The properties
 * share nothing but that manager.
 */
using System.Drawing;
using System.Resources;

namespace SAW
{
    /// <summary>
    /// The program's pictures, read from images.resx. The art is missing: every entry is the blank
    /// placeholder images/blank.png.
    /// </summary>
    internal class images
    {
        /// <summary>
        /// Stays null until the first property is read.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource's name. Otherwise a lookup
                    // throws `MissingManifestResourceException` instead of returning a picture.
                    resourceMan = new ResourceManager("SAW.images", typeof(images).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap btn1_about
        {
            // `GetObject` searches the current UI culture's resources first, then falls back to
            // the neutral ones. It returns null for a key it doesn't find, so the property is then
            // null. An entry that isn't a bitmap makes the cast throw `InvalidCastException`.
            get { return (Bitmap)ResourceManager.GetObject("btn1_about"); }
        }

        internal static Bitmap btn1_all_to_computer
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_all_to_computer"); }
        }

        internal static Bitmap btn1_check
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_check"); }
        }

        internal static Bitmap btn1_conn_all_to_computer
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_conn_all_to_computer"); }
        }

        internal static Bitmap btn1_conn_part_to_computer
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_conn_part_to_computer"); }
        }

        internal static Bitmap btn1_conn_to_saw
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_conn_to_saw"); }
        }

        internal static Bitmap btn1_disabled
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_disabled"); }
        }

        internal static Bitmap btn1_f_france
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_france"); }
        }

        internal static Bitmap btn1_f_germany
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_germany"); }
        }

        internal static Bitmap btn1_f_hungary
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_hungary"); }
        }

        internal static Bitmap btn1_f_italy
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_italy"); }
        }

        internal static Bitmap btn1_f_poland
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_poland"); }
        }

        internal static Bitmap btn1_f_rumuny
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_rumuny"); }
        }

        internal static Bitmap btn1_f_russia
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_russia"); }
        }

        internal static Bitmap btn1_f_ukingdom
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_ukingdom"); }
        }

        internal static Bitmap btn1_f_usa
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_f_usa"); }
        }

        internal static Bitmap btn1_frame
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_frame"); }
        }

        internal static Bitmap btn1_frame_entered
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_frame_entered"); }
        }

        internal static Bitmap btn1_help
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_help"); }
        }

        internal static Bitmap btn1_part_to_computer
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_part_to_computer"); }
        }

        internal static Bitmap btn1_siren
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_siren"); }
        }

        internal static Bitmap btn1_to_saw
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1_to_saw"); }
        }

        internal static Bitmap btn_amplify
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_amplify"); }
        }

        internal static Bitmap btn_connect
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_connect"); }
        }

        internal static Bitmap btn_disconnect
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_disconnect"); }
        }

        internal static Bitmap btn_minus_12db
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_minus_12db"); }
        }

        internal static Bitmap btn_minus_6db
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_minus_6db"); }
        }

        internal static Bitmap btn_new_document
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_new_document"); }
        }

        internal static Bitmap btn_open_document
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_open_document"); }
        }

        internal static Bitmap btn_save_document
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_save_document"); }
        }

        internal static Bitmap btn_tone
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_tone"); }
        }

        internal static Bitmap btn_undo
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_undo"); }
        }

        internal static Bitmap btn_voice
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_voice"); }
        }

        internal static Bitmap btn_voice_list
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_voice_list"); }
        }

        internal static Bitmap btn_zero_db
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_zero_db"); }
        }

        internal static Bitmap dark_bkgnd
        {
            get { return (Bitmap)ResourceManager.GetObject("dark_bkgnd"); }
        }

        internal static Bitmap green_arrow
        {
            get { return (Bitmap)ResourceManager.GetObject("green_arrow"); }
        }

        internal static Bitmap light_bkgnd
        {
            get { return (Bitmap)ResourceManager.GetObject("light_bkgnd"); }
        }

        internal static Bitmap main_bkgnd
        {
            get { return (Bitmap)ResourceManager.GetObject("main_bkgnd"); }
        }

        internal static Bitmap nornevel_logo
        {
            get { return (Bitmap)ResourceManager.GetObject("nornevel_logo"); }
        }

        internal static Bitmap nornevel_logo_w
        {
            get { return (Bitmap)ResourceManager.GetObject("nornevel_logo_w"); }
        }

        internal static Bitmap play
        {
            get { return (Bitmap)ResourceManager.GetObject("play"); }
        }

        internal static Bitmap plus
        {
            get { return (Bitmap)ResourceManager.GetObject("plus"); }
        }

        internal static Bitmap shadow90
        {
            get { return (Bitmap)ResourceManager.GetObject("shadow90"); }
        }

        internal static Bitmap small_ico
        {
            get { return (Bitmap)ResourceManager.GetObject("small_ico"); }
        }

        internal static Bitmap stop
        {
            get { return (Bitmap)ResourceManager.GetObject("stop"); }
        }

        internal static Bitmap x
        {
            get { return (Bitmap)ResourceManager.GetObject("x"); }
        }
    }
}
