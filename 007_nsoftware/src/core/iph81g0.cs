/*
 * Runs a single command synchronously and forwards all events to an owner of type iph81ga. db
 * holds lock w for the whole run: it connects if needed, opens a "session" channel, sends an
 * "exec" request, pushes pending stdin, and waits for exit when d is positive. waitForExitAndClose
 * polls cg() until the exit flag i is set, then closes the channel. In the finally block, db
 * disconnects only a connection it opened itself.
 */
using System;

using nsoftware.core.j2cs;
using nsoftware.IPWorksSSH;

namespace nsoftware.core
{
internal class iph81g0 : iph81f0
{
  public override void c9(Object owner)
  {
    if (owner is iph81ga)
    {
      eventSink = (iph81ga) owner;
    }
    base.c9(owner);
  }

  /// <summary>
  /// CommandHasExited returns i as text ("True" or "False"). CloseStdIn waits for exit and then
  /// always calls ao().
  /// </summary>
  protected internal override String da(iph81eb setting)
  {
    bool cv = !setting.a("CommandHasExited");
    if (!cv)
    {
      return "" + i;
    }
    else
    {
      cv = !setting.a("CloseStdIn");
      if (!cv)
      {
        try
        {
          this.waitForExitAndClose();
        }
        finally
        {
          ao();
        }
      }
      else
      {
        return base.da(setting);
      }
      return "";
    }
  }

  public override void db(String command)
  {
    bool connectedHere;
    String message;
    object sync = ((iph81fi) this).w;
    System.Threading.Monitor.Enter(sync);
    try
    {
      // Captured before connecting, so the finally block disconnects only a connection this call
      // created.
      connectedHere = !bu() && ((iph81c9) this).d > 0;
      // A null or empty command does nothing.
      bool check = ((object) command) == null || !(command.Length > 0);
      if (!check)
      {
        try
        {
          ad();
          // With a terminator of "\n", the command "ls" is sent as "ls\n".
          check = command.EndsWith(g());
          if (!check)
          {
            command += g();
          }
          xk = command;
          check = bu();
          if (!check)
          {
            d(true);
          }
          // Polls cg() until the connection is up.
          while (!bu())
          {
            cg();
          }
          check = !(((iph81c9) this).d == 0);
          if (!check)
          {
            ao();
          }
          xl = ad("session");
          a(xl, "exec", xk);
          // Pending stdin is sent only after the exec request, so the remote command receives it.
          c();
          xl.g();
          check = ((iph81c9) this).d <= 0;
          if (!check)
          {
            this.waitForExitAndClose();
          }
        }
        catch (Exception ex)
        {
          message = "Error executing command: " + iph81a3.d(ex);
          ((iph81fi) this).a(new iph81a3(ex, 1033, message));
        }
        finally
        {
          // Runs even when the command fails, so the connection state is restored.
          check = !connectedHere;
          if (!check)
          {
            d(false);
          }
          check = ((iph81c9) this).d <= 0;
          if (!check)
          {
            ao();
          }
          ct();
        }
      }
    }
    finally
    {
      System.Threading.Monitor.Exit(sync);
    }
  }

  /// <summary>
  /// Monitor is re-entrant, so db can call this while already holding w. A disconnect before exit
  /// throws 1001. A close error is reported through de instead, and xl is cleared in every case.
  /// </summary>
  private void waitForExitAndClose()
  {
    String message;
    object sync = ((iph81fi) this).w;
    System.Threading.Monitor.Enter(sync);
    try
    {
      while (!i)
      {
        cg();

        if (!bu())
        {
          xl = null;
          message = "Command execution failed: server disconnected before the process exited.";
          throw new iph81a3(1001, message);
        }
      }
      try
      {
        if (xl != null)
        {
          xl.e();
        }
      }
      catch (iph81a3 ex)
      {
        de(ex.a(), ex.b());
      }
      finally
      {
        xl = null;
      }
    }
    finally
    {
      System.Threading.Monitor.Exit(sync);
    }
  }

  /// <summary>
  /// Set only when the owner is an iph81ga; every event method does nothing while it is null.
  /// </summary>
  private iph81ga eventSink;

  public override void dc(int code, String message)
  {
    if (eventSink != null)
    {
      eventSink.g(code, message);
    }
  }

  /// <summary>
  /// extra is not forwarded.
  /// </summary>
  public override void v(String connectionEvent, int statusCode, String description, String extra)
  {
    if (eventSink != null)
    {
      eventSink.b(connectionEvent, statusCode, description);
    }
  }

  public override void dd(int code, String message)
  {
    if (eventSink != null)
    {
      eventSink.h(code, message);
    }
  }

  public override void de(int code, String message)
  {
    if (eventSink != null)
    {
      eventSink.i(code, message);
    }
  }

  public override void df(byte[] data)
  {
    if (eventSink != null)
    {
      eventSink.c(data);
    }
  }

  public override void dg(byte[] data)
  {
    if (eventSink != null)
    {
      eventSink.d(data);
    }
  }
  public iph81g0(Object owner, Object arg) : base(owner, arg)
  {
    if (owner is iph81ga)
    {
      eventSink = (iph81ga) owner;
    }
    s(true);
    r(true);
  }

}


}
