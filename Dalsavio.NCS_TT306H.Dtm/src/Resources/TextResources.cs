/*
 * Exposes localized strings as static read-only properties. Each getter looks up the key spelled
 * exactly like its own name, with the same letter case, through ResourceManager and
 * resourceCulture. Every value is looked up on each read rather than stored.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Resources
{
    internal partial class TextResources {
        
        /// <summary>
        /// The key is the literal "yt_2300". Renaming the property does not rename the key, so the
        /// literal and the resource entry must change together.
        /// </summary>
        internal static string yt_2300 {
            get {
                // When resourceCulture is null, ResourceManager.GetString uses the current UI
                // culture. When a culture lacks this key it falls back to the neutral resources,
                // and if the key is missing everywhere it returns null.
                return ResourceManager.GetString("yt_2300", resourceCulture);
            }
        }
        
        internal static string yt_2400 {
            get {
                return ResourceManager.GetString("yt_2400", resourceCulture);
            }
        }
        
        internal static string yt_2500 {
            get {
                return ResourceManager.GetString("yt_2500", resourceCulture);
            }
        }
        
        internal static string yt_2600 {
            get {
                return ResourceManager.GetString("yt_2600", resourceCulture);
            }
        }
        
        internal static string yt_2700 {
            get {
                return ResourceManager.GetString("yt_2700", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two keys, "yt_3300" and "yt_3300_pro", are separate entries; neither is built from the
        /// other.
        /// </summary>
        internal static string yt_3300 {
            get {
                return ResourceManager.GetString("yt_3300", resourceCulture);
            }
        }
        
        internal static string yt_3300_pro {
            get {
                return ResourceManager.GetString("yt_3300_pro", resourceCulture);
            }
        }
        
        internal static string yt_3400 {
            get {
                return ResourceManager.GetString("yt_3400", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key case matters here: "YT_country_code" starts with capitals, while the "yt_" keys
        /// above are lower case.
        /// </summary>
        internal static string YT_country_code {
            get {
                return ResourceManager.GetString("YT_country_code", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "_help" key is an independent entry; it is not produced from "YT_country_code".
        /// </summary>
        internal static string YT_country_code_help {
            get {
                return ResourceManager.GetString("YT_country_code_help", resourceCulture);
            }
        }
        
        internal static string yt200 {
            get {
                return ResourceManager.GetString("yt200", resourceCulture);
            }
        }
        
        /// <summary>
        /// "yta" is read as a whole key, not as a prefix of the "yta610" and "yta70..." keys that
        /// follow.
        /// </summary>
        internal static string yta {
            get {
                return ResourceManager.GetString("yta", resourceCulture);
            }
        }
        
        internal static string yta610 {
            get {
                return ResourceManager.GetString("yta610", resourceCulture);
            }
        }
        
        internal static string yta70_j {
            get {
                return ResourceManager.GetString("yta70_j", resourceCulture);
            }
        }
        
        internal static string yta70e {
            get {
                return ResourceManager.GetString("yta70e", resourceCulture);
            }
        }
        
        internal static string yta70e_z {
            get {
                return ResourceManager.GetString("yta70e_z", resourceCulture);
            }
        }
        
        internal static string yta70p {
            get {
                return ResourceManager.GetString("yta70p", resourceCulture);
            }
        }
        
        internal static string yta710 {
            get {
                return ResourceManager.GetString("yta710", resourceCulture);
            }
        }
        
        /// <summary>
        /// "YTC" is all capitals and must match its resource entry exactly.
        /// </summary>
        internal static string YTC {
            get {
                return ResourceManager.GetString("YTC", resourceCulture);
            }
        }
        
        internal static string ZA_country_code {
            get {
                return ResourceManager.GetString("ZA_country_code", resourceCulture);
            }
        }
        
        internal static string ZA_country_code_help {
            get {
                return ResourceManager.GetString("ZA_country_code_help", resourceCulture);
            }
        }
        
        internal static string Zap {
            get {
                return ResourceManager.GetString("Zap", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from "zero" to "zero_to_twenty_ma" each read a different key that happens to
        /// start with "zero".
        /// </summary>
        internal static string zero {
            get {
                return ResourceManager.GetString("zero", resourceCulture);
            }
        }
        
        internal static string zero_in_progress {
            get {
                return ResourceManager.GetString("zero_in_progress", resourceCulture);
            }
        }
        
        internal static string zero_the_input_and_try_again {
            get {
                return ResourceManager.GetString("zero_the_input_and_try_again", resourceCulture);
            }
        }
        
        internal static string zero_to_ten_volt {
            get {
                return ResourceManager.GetString("zero_to_ten_volt", resourceCulture);
            }
        }
        
        internal static string zero_to_twenty_ma {
            get {
                return ResourceManager.GetString("zero_to_twenty_ma", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Zero_Trim" is capitalized differently from the lower-case "zero" keys, so they name
        /// different entries.
        /// </summary>
        internal static string Zero_Trim {
            get {
                return ResourceManager.GetString("Zero_Trim", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Zero_Trim_help" is read separately from "Zero_Trim"; a translation can supply one
        /// without the other.
        /// </summary>
        internal static string Zero_Trim_help {
            get {
                return ResourceManager.GetString("Zero_Trim_help", resourceCulture);
            }
        }
        
        internal static string ZM_country_code {
            get {
                return ResourceManager.GetString("ZM_country_code", resourceCulture);
            }
        }
        
        internal static string ZM_country_code_help {
            get {
                return ResourceManager.GetString("ZM_country_code_help", resourceCulture);
            }
        }
        
        internal static string zpzd31 {
            get {
                return ResourceManager.GetString("zpzd31", resourceCulture);
            }
        }
        
        internal static string zr202 {
            get {
                return ResourceManager.GetString("zr202", resourceCulture);
            }
        }
        
        internal static string zr402 {
            get {
                return ResourceManager.GetString("zr402", resourceCulture);
            }
        }
        
        internal static string ZW_country_code {
            get {
                // As with every getter here, the string is fetched on each access, so a change of
                // culture affects later reads.
                return ResourceManager.GetString("ZW_country_code", resourceCulture);
            }
        }
        
        internal static string ZW_country_code_help {
            get {
                // This is a separate lookup from "ZW_country_code", and it returns null if the
                // resources hold no such entry.
                return ResourceManager.GetString("ZW_country_code_help", resourceCulture);
            }
        }
    }
}
