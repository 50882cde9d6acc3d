/*
 * Design-time type editor: it asks for a modal edit style when the context supplies an instance,
 * and ShowAbout opens a web page whose query carries a letter code and two helper values, then
 * returns a fixed version string.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using nsoftware.core;

namespace nsoftware.core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class iph81cd : UITypeEditor
    {
        public object ShowAbout(int mode, System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            int l = 0;
            String sln = null;

            try
            {
                // Any exception is ignored, so l stays 0 and sln keeps its null value.
                sln = iph81dc.a(mode, null, ref l, ref sln, false);
            }
            catch (Exception)
            {
            }

            // Turns l into a letter, so 0 gives 'A' and 2 gives 'C'.
            char ch = (char)('A' + l);
            string url = "http://www.vendor.example/about/?prod=IHN8A";
            url += "&code=" + ch + "&bld=4316&nodeid=" + iph81az.a() + "&sno=" + sln;
            Process.Start(url);

            return "IP*Works! SSH V8 [Build 4316]";
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Without a context or instance, the base class decides the style.
            if (context == null || context.Instance == null)
            {
                return base.GetEditStyle(context);
            }

            return UITypeEditorEditStyle.Modal;
        }
    }
}
