/*
 * Installs the library's localized texts from one of three sources: a caller-supplied translation
 * callback, a block of text, or a section of an ini file. The text and ini routes each wrap their
 * lines in a temporary provider and pass its Translate method to GisLocalizedStrings. That method
 * either registers the callback or, given null, reloads the built-in strings, and then notifies
 * listeners through LocalizedNotification. Initialize must create that notification object before
 * the first call, and Finalization frees it.
 */
namespace LorlaRel.NDK.Units {
  using System;
  using LorlaRel.NDK;
public sealed partial class GisResource {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void GisLocalizedStrings([System.Runtime.InteropServices.In()] TGIS_GetLocalizedString _fn)  {
      // A local holder whose only field set here is the callback; RegisterResourceStrings receives
      // it by reference.
      LocalizedStringHolder.LocalizedStringProvider _locals;
      _locals.Provider = _fn;
      // A null callback restores the built-in resource strings; any other callback is registered
      // as the source of translations.
      if (_locals.Provider == null) LoadResourceStrings(); else RegisterResourceStrings(ref _locals);
      // Listeners are notified on both branches, after the strings have been replaced.
      LocalizedNotification.Update();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void GisLocalizedStringsFromString([System.Runtime.InteropServices.In()] string _localization, [System.Runtime.InteropServices.In()] string _errpath)  {
      LocalizationProviders.LocalizedStringProvider _provider = default(LocalizationProviders.LocalizedStringProvider);
      Borland.Vcl.TStringList _ll = new Borland.Vcl.TStringList();
      try {
        // Assigning Text splits the input into one list entry per line.
        _ll.Text = _localization;
        _provider = new LocalizationProviders.LocalizedStringProvider(_ll, _errpath);
        // The provider is freed in the finally block as soon as GisLocalizedStrings returns.
        // Anything that keeps the delegate beyond that call would reach a freed provider.
        try {
          GisResource.GisLocalizedStrings(new TGIS_GetLocalizedString(_provider.Translate));
        }
        finally {
          {
            object _tmp = _provider;
            GisDefs.FreeObject(ref _tmp);
            _provider = _tmp as LocalizationProviders.LocalizedStringProvider;
          }
        }
      }
      finally {
        {
          object _tmp = _ll;
          GisDefs.FreeObject(ref _tmp);
          _ll = _tmp as Borland.Vcl.TStringList;
        }
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void GisLocalizedStringsFromFile([System.Runtime.InteropServices.In()] string _path, [System.Runtime.InteropServices.In()] string _language, [System.Runtime.InteropServices.In()] string _errpath)  {
      int _cp = 0;
      int _fin = 0;
      int _i = 0;
      LocalizationProviders.LocalizedStringProvider _provider = default(LocalizationProviders.LocalizedStringProvider);
      // The ini file at the path is loaded into memory. Only the section named by the language
      // parameter is read from it.
      Borland.Vcl.TMemIniFile _mif = new Borland.Vcl.TMemIniFile(_path);
      Borland.Vcl.TStringList _sl = new Borland.Vcl.TStringList();
      try {
        // Copies each entry of that section into the list as a name=value line.
        _mif.ReadSectionValues(_language, (Borland.Vcl.TStrings)(_sl));
        try {
          // Looks up one named entry whose value is read as a code page number.
          string _scp = _sl.get_Values(Resources2.Messages.GetString(1235346));
          // If that entry is missing or empty, the lines are used exactly as read, with no
          // conversion.
          if (!GisDefs.IsStringEmpty(_scp)) {
            _cp = Borland.Vcl.Units.SysUtils.StrToInt(_scp);
            _fin = _sl.Count - 1;
            // Converts every line with that code page, including the code page entry itself.
            for(_i = 0; _i <= _fin; _i++) {
              _sl.set_Strings(_i, GisDefs.ConvertStr2WStrCP(_sl.get_Strings(_i), _cp));
            }
          }
        }
        catch (Exception _e) {
          // Any failure, such as a value StrToInt cannot parse or a conversion error, is recorded
          // and then cleared at once. Loading continues with the lines as they stand, possibly
          // only partly converted.
          Borland.Delphi.Units.System.CurrentException = _e;
          Borland.Delphi.Units.System.CurrentException = null;
        }
        _provider = new LocalizationProviders.LocalizedStringProvider(_sl, _errpath);
        try {
          GisResource.GisLocalizedStrings(new TGIS_GetLocalizedString(_provider.Translate));
        }
        finally {
          {
            object _tmp = _provider;
            GisDefs.FreeObject(ref _tmp);
            _provider = _tmp as LocalizationProviders.LocalizedStringProvider;
          }
        }
      }
      finally {
        {
          // The string list is freed before the ini file; neither is used after the provider has
          // been released.
          object _tmp = _sl;
          GisDefs.FreeObject(ref _tmp);
          _sl = _tmp as Borland.Vcl.TStringList;
        }
        {
          object _tmp = _mif;
          GisDefs.FreeObject(ref _tmp);
          _mif = _tmp as Borland.Vcl.TMemIniFile;
        }
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static Borland.Vcl.TFontCharset GisLocalizedCharset()  {
      // Reads the localized GIS_RS_CHARSET text and converts it with ParamFontCharset, passing
      // charset 1 as the fallback value.
      Borland.Vcl.TFontCharset Result = GisParams.ParamFontCharset(GetLocalizedString(ref GIS_RS_CHARSET), (Borland.Vcl.TFontCharset)1);
      return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Finalization()  {
      // Frees the notification object that Initialize created; GisLocalizedStrings calls Update on
      // it.
      GisResource.LocalizedNotification.Free();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Initialize()  {
      // Must come before the next line, because GisLocalizedStrings(null) calls
      // LocalizedNotification.Update.
      GisResource.LocalizedNotification = new TGIS_LocalizedNotification();
      // Passing null loads the built-in strings, so the library starts in its default language.
      GisResource.GisLocalizedStrings(null);
    }

}
}
