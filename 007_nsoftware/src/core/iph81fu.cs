/*
 * Holds SFTP file attributes and converts them to and from their wire form for a given protocol
 * version. The constructor reads the flag word yu, then each field whose bit is set, in the fixed
 * order the format lays down, with layouts that change at versions 4, 5 and 6. a writes the same
 * layout back from the stored fields. Time values are multiplied by yt on read and divided by it
 * on write, and h() reports the directory flag derived while reading.
 */
namespace nsoftware.core
{
  internal class iph81fu
  {

    internal iph81fu() { }

    /// <summary>
    /// The reader must sit at the start of the attribute block. Each read moves it, so the checks
    /// must keep this order even for values that are discarded, such as the 0x8000 block and the
    /// word after the 0x20 time.
    /// </summary>
    internal iph81fu(iph81gs reader, int version)
    {
      yu = reader.k();

      // From version 4 on, a type word follows the flags, and a type value of 2 marks a
      // directory.
      if (version >= 4)
      {
        yv = reader.h();
        yw = yv == 2;
      }

      if ((yu & 0x1) == 0x1)
      {
        yx = reader.f();
      }

      if (version >= 6 && (yu & 0x400) == 0x400)
      {
        yy = reader.f();
      }

      // Before version 4 the two ids are numbers, kept as decimal strings (500 becomes "500");
      // from version 4 they arrive as strings.
      if (version < 4)
      {
        if ((yu & 0x2) == 0x2)
        {
          yz = "" + reader.k();
          za = "" + reader.k();
        }
      }
      else
      {
        if ((yu & 0x80) == 0x80)
        {
          yz = reader.e();
          za = reader.e();
        }
      }

      if ((yu & 0x4) == 0x4)
      {
        zb = reader.k();
        // Before version 4 there is no type word, so the directory flag comes from the type bits
        // 0xF000 of the permissions, where 0x4000 marks a directory.
        if (version < 4)
          yw = (zb & 0xF000) == 0x4000;
      }

      // Before version 4 the single flag 0x8 covers two times, stored in zc and zg. From version 4
      // each time has its own flag, and 0x100 adds a word after each one. Times are multiplied by
      // yt, so 12 on the wire is held as 12000.
      if (version < 4)
      {
        if ((yu & 0x8) == 0x8)
        {
          zc = reader.k() * yt;
          zg = reader.k() * yt;
        }
      }
      else
      {
        if ((yu & 0x8) == 0x8)
        {
          zc = reader.f() * yt;
          if ((yu & 0x100) == 0x100)
          {
            zd = reader.k();
          }
        }
        if ((yu & 0x10) == 0x10)
        {
          ze = reader.f() * yt;
          if ((yu & 0x100) == 0x100)
          {
            zf = reader.k();
          }
        }
        if ((yu & 0x20) == 0x20)
        {
          zg = reader.f() * yt;
          if ((yu & 0x100) == 0x100)
          {
            reader.k();
          }
        }

        if ((yu & 0x8000) == 0x8000)
        {
          reader.f();
          if ((yu & 0x100) == 0x100)
          {
            reader.k();
          }
        }
      }

      if (version >= 4 && (yu & 0x40) == 0x40)
      {
        zi = reader.e();
      }

      if (version >= 5 && (yu & 0x200) == 0x200)
      {
        zj = reader.k();
        if (version >= 6)
        {
          zk = reader.k();
        }
      }

      if (version >= 6)
      {
        if ((yu & 0x800) == 0x800)
        {
          zl = reader.h();
        }

        if ((yu & 0x1000) == 0x1000)
        {
          zm = reader.e();
        }

        if ((yu & 0x2000) == 0x2000)
        {
          zn = reader.k();
        }

        if ((yu & 0x4000) == 0x4000)
        {
          w = reader.e();
        }
      }

      // The count and its string pairs are read only to move past them; nothing is kept.
      if ((yu & (int)ys) == (int)ys)
      {
        int count = reader.k();
        for (int index = 0; index < count; index++)
        {
          reader.e();
          reader.e();
        }
      }
    }

    /// <summary>
    /// Fields go out in the order the constructor reads them, with the flag word first so a reader
    /// knows which fields follow.
    /// </summary>
    public void a(iph81gs writer, int version)
    {
      // Masking with 0x7BFE clears bits 0x1 and 0x400 and every bit from 0x8000 up, because size,
      // allocation size, the 0x8000 block and extended attributes are never written.
      int flags = yu & 0x7BFE;
      writer.f(flags);

      if (version >= 4)
      {
        writer.i(yv);
      }
      // For versions below 4 with 0x2 set, yz and za must hold decimal integers, since int.Parse
      // throws on anything else, such as a name stored through b(string).
      if (version < 4)
      {
        if ((flags & 0x2) == 0x2)
        {
          writer.f(int.Parse(yz));
          writer.f(int.Parse(za));
        }
      }
      else
      {
        if ((flags & 0x80) == 0x80)
        {
          writer.b(yz);
          writer.b(za);
        }
      }

      if ((flags & 0x4) == 0x4)
      {
        writer.f(zb);
      }

      // Dividing by yt undoes the scaling applied on read, so 12000 goes out as 12; below version
      // 4 the quotient is cast to int.
      if (version < 4)
      {
        if ((flags & 0x8) == 0x8)
        {
          writer.f((int)(zc / yt));
          writer.f((int)(zg / yt));
        }
      }
      else
      {
        if ((flags & 0x8) == 0x8)
        {
          writer.a(zc / yt);
          if ((flags & 0x100) == 0x100)
          {
            writer.f(zd);
          }
        }
        if ((flags & 0x10) == 0x10)
        {
          writer.a(ze / yt);
          if ((flags & 0x100) == 0x100)
          {
            writer.f(zf);
          }
        }
        if ((flags & 0x20) == 0x20)
        {
          writer.a(zg / yt);
          if ((flags & 0x100) == 0x100)
          {
            writer.f(zh);
          }
        }
      }

      if (version >= 4 && (flags & 0x40) == 0x40)
      {
        writer.b(zi);
      }

      if (version >= 5 && (flags & 0x200) == 0x200)
      {
        writer.f(zj);
        if (version >= 6)
        {
          writer.f(zk);
        }
      }

      if (version >= 6)
      {
        if ((flags & 0x800) == 0x800)
        {
          writer.i(zl);
        }

        if ((flags & 0x1000) == 0x1000)
        {
          writer.b(zm);
        }

        if ((flags & 0x2000) == 0x2000)
        {
          writer.f(zn);
        }

        if ((flags & 0x4000) == 0x4000)
        {
          writer.b(w);
        }
      }
    }
    /// <summary>
    /// ys is the flag bit for extended pairs; yt is the factor between wire times and stored times.
    /// </summary>
    public static uint ys = 0x80000000;
    public static long yt = 1000;

    public int g() 
    {
      return yu;
    }

    public void c(int value)
    {
      yu = value;
    }

    public long l()
    {
      return zc;
    }

    public void a(long value)
    {
      zc = value;
    }

    public int q()
    {
      return zd;
    }

    public void e(int value)
    {
      zd = value;
    }

    public string a()
    {
      return zi;
    }

    public void c(string value)
    {
      zi = value;
    }

    public long t()
    {
      return yy;
    }

    public int f()
    {
      return zj;
    }

    public int r()
    {
      return zk;
    }

    public long d()
    {
      return ze;
    }

    public void c(long value)
    {
      ze = value;
    }

    public int m()
    {
      return zf;
    }

    public void d(int value)
    {
      zf = value;
    }

    public long k()
    {
      return yx;
    }

    public int b()
    {
      return yv;
    }

    public void a(int value)
    {
      yv = value;
    }

    public string i()
    {
      return za;
    }

    public void d(string value)
    {
      za = value;
    }

    public bool h()
    {
      return yw;
    }

    public int j()
    {
      return zn;
    }

    public string e()
    {
      return w;
    }

    public string s()
    {
      return zm;
    }

    public void a(string value)
    {
      zm = value;
    }

    public long n()
    {
      return zg;
    }

    public void b(long value)
    {
      zg = value;
    }

    public int p()
    {
      return zh;
    }

    public void f(int value)
    {
      zh = value;
    }

    public string v()
    {
      return yz;
    }

    public void b(string value)
    {
      yz = value;
    }

    public int c()
    {
      return zb;
    }

    public void b(int value)
    {
      zb = value;
    }

    public int o()
    {
      return zl;
    }

    /// <summary>
    /// Shallow copy; every field is a value type or a string.
    /// </summary>
    public object u() { return this.MemberwiseClone(); }

    /// <summary>
    /// Flag word that decides which fields the constructor reads and which a writes, so changing it
    /// through c(int) changes the wire layout.
    /// </summary>
    internal int yu = 0;
    internal int yv = 0x00000001;
    internal bool yw = false;
    internal long yx = 0;
    internal long yy = 0;
    internal string yz = "";
    internal string za = "";
    internal int zb = 0;
    internal long zc = 0;
    internal int zd = 0;
    internal long ze = 0;
    internal int zf = 0;
    internal long zg = 0;
    internal int zh = 0;
    internal string zi = "";
    internal int zj = 0;
    internal int zk = 0;
    internal int zl = 0;
    internal string zm = "";
    internal int zn = 0;
    internal string w = "";
  }
}
