// The library's tokenizer (missing from the present files).
namespace LorlaRel.NDK
{
    using System;
    using System.Text;
    using Borland.Vcl;

    /// <summary>
    ///   Splits a text into tokens at any of the given separators. A token in double quotes keeps
    ///   its separators; two double quotes inside it stand for one. The tokens go to Result.
    /// </summary>
    public partial class TGIS_Tokenizer : TGIS_BaseObjectDisposable
    {
        private TStringList FResult = new TStringList();

        public TStringList Result
        {
            get { return FResult; }
        }

        public void Execute(string _txt, char[] _separators)
        {
            FResult.Clear();
            if (string.IsNullOrEmpty(_txt))
                return;

            StringBuilder token = new StringBuilder();
            bool quoted = false;
            int i = 0;
            while (i < _txt.Length)
            {
                char c = _txt[i];
                if (quoted)
                {
                    if (c == '"')
                    {
                        if (i + 1 < _txt.Length && _txt[i + 1] == '"')
                        {
                            token.Append('"');
                            i++;
                        }
                        else
                            quoted = false;
                    }
                    else
                        token.Append(c);
                }
                else if (c == '"')
                    quoted = true;
                else if (Array.IndexOf(_separators, c) >= 0)
                {
                    FResult.Add(token.ToString());
                    token.Length = 0;
                }
                else
                    token.Append(c);
                i++;
            }
            FResult.Add(token.ToString());
        }

        protected internal override void doDestroy()
        {
            FResult = null;
            base.doDestroy();
        }
    }
}
