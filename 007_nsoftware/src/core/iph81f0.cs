/*
 * Runs a remote command over an SSH session channel and collects what it sends back. The class
 * holds the command text, the terminator added to commands, the encoded terminal modes, the exit
 * status and the exit signal text. Standard input given before the channel exists is kept in j,
 * and c() pushes it once xl is open. Data arriving on xl goes first to the optional k or l stream,
 * then to the abstract dg or df handler. The exit requests fill xm and xn and set i. The settings
 * CommandEOL, TerminalModes and EncodedTerminalModes are read and written through da.
 */
using System;
using System.IO;

using nsoftware.core.j2cs;
using nsoftware.IPWorksSSH;

namespace nsoftware.core
{
internal abstract class iph81f0 : iph81w
{
  public abstract void db(String command);

  public abstract void df(byte[] data);

  public abstract void dg(byte[] data);

  /// <summary>
  /// Terminator that the subclass adds to a command when it is missing; b(String) replaces null
  /// with iph81fi.d.
  /// </summary>
  protected internal String xj = iph81fi.ir;

  public String d()
  {
    return xk;
  }

  public void d(String command)
  {
    db(command);
  }

  public String g()
  {
    return xj;
  }

  public void b(String eol)
  {
    xj = ((object) eol) != null ? eol : iph81fi.d;
  }

  protected internal String xk = iph81fi.d;

  /// <summary>
  /// Reads f as a byte opcode followed by the value from k(), until it reaches a zero opcode. Each
  /// pair becomes "opcode=value", and the pairs are joined with commas.
  /// </summary>
  public String b()
  {
    iph81gs reader = new iph81gs(f);
    byte opcode;
    iph81k builder = new iph81k();
    while ((opcode = reader.h()) != 0)
    {
      if (builder.b() > 0)
      {
        builder.a(",");
      }
      builder.a(opcode + "=" + reader.k());
    }
    return builder.a();
  }

  /// <summary>
  /// Reverse of b(). A zero opcode ends parsing early, and a 0 terminator is always written.
  /// byte.Parse throws for opcodes outside 0–255.
  /// </summary>
  public void c(String modes)
  {
    String[] pairs = iph81co.a(modes, ",", true);
    iph81gs writer = new iph81gs();
    for (int index = 0; index < pairs.Length; index++)
    {
      String[] parts = iph81co.a(pairs[index], "=", true);
      byte opcode = byte.Parse(parts[0]);
      if (opcode == 0)
      {
        break;
      }
      writer.a(opcode);
      writer.f(int.Parse(parts[1]));
    }
    writer.i(0);
    f = writer.l();
  }

  protected internal iph81el xl;

  /// <summary>
  /// A one-byte zero array is just the terminator, meaning no terminal modes.
  /// </summary>
  protected internal byte[] f = new byte[1];

  public int e()
  {
    return xm;
  }

  protected internal int xm;

  public String h()
  {
    return xn;
  }

  /// <summary>
  /// With the channel open, input goes straight out; otherwise it replaces any pending stdin held
  /// in j.
  /// </summary>
  public void b(byte[] input)
  {
    if (((object) xl) != null)
    {
      xl.a(input, 0, input.Length);
    }
    else
    {
      j = new iph81i(input);
    }
  }

  /// <summary>
  /// Needs xl set, because it drains j into the channel in 16384-byte chunks. An IOException
  /// becomes error 305.
  /// </summary>
  protected internal void c()
  {
    if (j != null)
    {
      try
      {
        int count;
        byte[] buffer = new byte[16384];
        while ((count = j.c(buffer, 0, buffer.Length)) > 0)
        {
          xl.a(buffer, 0, count);
        }
      }
      catch (IOException ex)
      {
        String message = "Could not send std in to executing command: " + iph81a3.d(ex);
        throw new iph81a3(ex, 305, message);
      }
    }
  }

  public void c(byte[] data)
  {
    a(data, 0, data.Length);
  }

  public virtual void a(byte[] buffer, int offset, int count)
  {
    if (((object) xl) != null)
    {
      xl.a(buffer, offset, count);
    }
  }

  protected internal bool i;

  /// <summary>
  /// For each known name, when c() is false the current value is returned; otherwise setting.a() is
  /// stored and iph81fi.d returned. Unknown names go to the base class.
  /// </summary>
  protected internal override String da(iph81eb setting)
  {
    bool cu = !setting.a("CommandEOL");
    if (!cu)
    {
      cu = !setting.c();
      if (!cu)
      {
        return g();
      }
      b(setting.a());
    }
    else
    {
      cu = !setting.a("TerminalModes");
      if (!cu)
      {
        cu = !setting.c();
        if (!cu)
        {
          return b();
        }
        c(setting.a());
      }
      else
      {
        cu = !setting.a("EncodedTerminalModes");
        if (!cu)
        {
          cu = !setting.c();
          if (!cu)
          {
            return iph81co.b(f);
          }
          f = iph81co.f(setting.a());
        }
        else
        {
          return base.da(setting);
        }
      }
    }
    return iph81fi.d;
  }

  /// <summary>
  /// Clears the command text and the exit flag so a new command starts fresh.
  /// </summary>
  public void ad()
  {
    xk = iph81fi.d;
    i = false;
    base.ad();
  }

  protected internal nsoftware.core.j2cs.iph81m j;

  protected internal nsoftware.core.j2cs.iph81m k;

  protected internal nsoftware.core.j2cs.iph81m l;

  /// <summary>
  /// Only the main channel counts. Setting i is what ends the wait loop in waitForExitAndClose,
  /// which waits under the same lock w.
  /// </summary>
  protected internal override void b6(iph81el channel)
  {
    if (((object) channel) == ((object) xl))
    {
      i = true;
      iph81ep.a(((iph81fi) this).w);
    }
  }

  /// <summary>
  /// If writing to k fails, error 304 is reported and k is dropped, so later packets skip the
  /// stream. dg still receives the data either way.
  /// </summary>
  protected internal override void b7(iph81el channel, iph81gs packet)
  {
    byte[] data;
    bool cw = !(((object) channel) == ((object) xl));
    if (!cw)
    {
      data = packet.m();
      cw = k != null;
      if (cw)
      {
        try
        {
          k.bl(data, 0, data.Length);
        }
        catch (IOException ex)
        {
          de(304, "Could not write to StdOutStream: " + iph81a3.d(ex));
          k = null;
        }
      }
      dg(data);
    }
  }

  /// <summary>
  /// Only extended data type 1 is accepted; any other type is reported as error 304.
  /// </summary>
  protected internal override void b8(iph81el channel, iph81gs packet)
  {
    int dataType;
    byte[] data;
    bool cx = !(((object) channel) == ((object) xl));
    if (!cx)
    {
      dataType = packet.k();
      cx = !(dataType == 1);
      if (!cx)
      {
        data = packet.m();
        cx = l != null;
        if (cx)
        {
          try
          {
            l.bl(data, 0, data.Length);
          }
          catch (IOException ex)
          {
            de(304, "Could not write to StdErrStream: " + iph81a3.d(ex));
            l = null;
          }
        }
        df(data);
      }
      else
      {
        de(304, "Unexpected channel extended data type: " + dataType + ".");
      }
    }
  }

  protected internal static String xh = "\0";

  protected internal static byte[] xi = iph81co.f(xh);

  protected internal String xn = iph81fi.d;

  /// <summary>
  /// exit-status stores its integer in xm, which e() returns. For exit-signal, the fields are read
  /// in order and the one from a(pc) is kept in xn. handled is set true even for other channels.
  /// </summary>
  protected internal override void b9(iph81el channel, String requestType, iph81gs packet, bool[] handled)
  {
    bool cu = !(((object) channel) == ((object) xl));
    if (!cu)
    {
      cu = !requestType.Equals("exit-status");
      if (!cu)
      {
        xm = packet.k();
      }
      else
      {
        cu = !requestType.Equals("exit-signal");
        if (!cu)
        {
          packet.e();
          packet.b();
          xn = packet.a(iph81co.pc);
          packet.e();
        }
      }
    }
    handled[0] = true;
  }

  public iph81f0(Object owner, Object arg) : base(owner, arg)
  {
  }
}


}
