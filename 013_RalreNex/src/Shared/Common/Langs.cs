/*
 * Finds which UI languages are deployed by matching the names of subfolders next to the executing
 * assembly against known culture names, then picks a startup language from them. SetCulture
 * switches the culture used for resource lookups.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using RalreNex.Shared.Common;

using Res = RalreNex.Shared.Properties.Resources;

namespace RalreNex.Shared.Common
{
    public class Langs
    {
        public static List<CultureInfo> GetInstalledLangs()
        {
            List<CultureInfo> result = new List<CultureInfo>();

            String assemblypath = Assembly.GetExecutingAssembly().Location;
            assemblypath = Path.GetDirectoryName(assemblypath);
            // Each subdirectory is a candidate. A folder named "de" yields the German culture, and
            // folders whose names are not culture names are dropped.
            String[] names = Directory.GetDirectories(assemblypath);

			CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);

            foreach (var name in names)
            {
                String dirname = Path.GetFileName(name);
                try
                {
					CultureInfo foundInfo = null;
					foreach (CultureInfo info in cultures)
					{
						if (info.Name == dirname)
						{
							foundInfo = info;
							break;
						}
					}

					if (foundInfo != null)
					{
						result.Add(foundInfo);
					}
                }
                catch { }
            }
            return result;
        }

		public static void SetCulture(CultureInfo culture)
		{
			Res.Culture = culture;
		}
        public static CultureInfo GetDefaultLang()
        {
			String sysLang = System.Globalization.CultureInfo.InstalledUICulture.Name;

			foreach (CultureInfo info in GetInstalledLangs())
			{
                // This is a prefix match, so a system UI culture of "de-DE" selects an installed
                // "de". Failing that, the method falls back to "en", then to the first installed
                // language, and then to the current culture when none are deployed. Each loop
                // rescans the directories.
                if (sysLang.StartsWith(info.Name)) return info;                        
            }

			foreach (CultureInfo lang in GetInstalledLangs())
			{
                if (lang.Name == "en") return lang;                        
            }

			foreach (CultureInfo lang in GetInstalledLangs())
			{
                return lang;                        
            }

			return CultureInfo.CurrentCulture;
        }

    }
}
