/*
 * Drives an interactive shell over SSH: ca connects, opens a session channel, optionally requests
 * a terminal and starts the shell, then db sends one command line at a time. When a shell prompt
 * is set, both calls loop on cg until dg sees output matching the prompt and sets i. dg also
 * answers the optional extra user and password prompts. Settings pass through da, and events and
 * data go to an iph81c0 listener when the owner is one.
 */
using System;

namespace nsoftware.core
{
  internal class iph81f1 : iph81f0
  {
    private byte[] shellPrompt = iph81fi.b;
    private bool useTerminal = true;
    private string terminalType = "vt100";
    private byte[] extraUserPrompt = iph81fi.b;
    private byte[] extraUser = iph81fi.b;
    private byte[] extraPasswordPrompt = iph81fi.b;
    private byte[] extraPassword = iph81fi.b;
    private iph81c0 listener = null;

    public iph81f1(object owner, object config) : base(owner, config)
    {
      if (owner is iph81c0) listener = (iph81c0)owner;
    }

    /// <summary>
    /// A new owner replaces the listener only if it is an iph81c0; otherwise the previous listener
    /// stays.
    /// </summary>
    public override void c9(object owner)
    {
      if (owner is iph81c0)
        listener = (iph81c0)owner;
      base.c9(owner);
    }

    /// <summary>
    /// setting.c() selects a read, which returns the current value, or a write, after which
    /// iph81fi.d is returned. Unlisted names go to the base class. Prompts and credentials are kept
    /// as bytes so dg can compare them with raw output.
    /// </summary>
    protected internal override string da(iph81eb setting)
    {
      if (setting.a("ShellPrompt"))
      {
        if (setting.c())
        {
          return iph81co.b(shellPrompt);
        }
        else
        {
          shellPrompt = iph81co.f(setting.a());
        }
      }
      else if (setting.a("UseTerminal"))
      {
        if (setting.c())
        {
          return "" + iph81fi.d + useTerminal;
        }
        else
        {
          useTerminal = setting.e();
        }
      }
      else if (setting.a("TerminalType"))
      {
        if (setting.c())
        {
          return a();
        }
        else
        {
          a(setting.g());
        }
      }
      else if (setting.a("ExtraUserPrompt"))
      {
        if (setting.c())
        {
          return iph81co.b(extraUserPrompt);
        }
        else
        {
          extraUserPrompt = iph81co.f(setting.a());
        }
      }
      else if (setting.a("ExtraUser"))
      {
        if (setting.c())
        {
          return iph81co.b(extraUser);
        }
        else
        {
          extraUser = iph81co.f(setting.a());
        }
      }
      else if (setting.a("ExtraPasswordPrompt"))
      {
        if (setting.c())
        {
          return iph81co.b(extraPasswordPrompt);
        }
        else
        {
          extraPasswordPrompt = iph81co.f(setting.a());
        }
      }
      else if (setting.a("ExtraPassword"))
      {
        if (setting.c())
        {
          return iph81co.b(extraPassword);
        }
        else
        {
          extraPassword = iph81co.f(setting.a());
        }
      }
      else
      {
        return base.da(setting);
      }
      return iph81fi.d;
    }

    /// <summary>
    /// The terminal type to pass to the ssh server when requesting data be piped to TCP.
    /// </summary>
    public string a()
    {
      return terminalType;
    }

    public void a(string value)
    {
      terminalType = value;
    }

    protected internal override void ca()
    {
      lock (((iph81fi)this).w)
      {
        try
        {
          base.ca();

          // request channel
          xl = ad("session");
   
          // request terminal if enabled
          if (useTerminal)
          {
            a(xl, a(), 80, 24, false, iph81co.b(base.f));
          }

          // request shell
          a(xl, "shell", (string)null);

          // wait for prompt
          if (shellPrompt.Length > 0)
          {
            while (!i)
              cg();
          }
        }
        finally
        {
          ao();
        }
      }
    }

    /// <summary>
    /// Null or empty commands return at once, yet ao in finally still runs. If bu() is false, the
    /// connection is re-established through base.a before sending. The line ending g() is added
    /// only when missing, so a command already ending in g() is sent unchanged. The sent text is
    /// kept in xk.
    /// </summary>
    public override void db(string command)
    {
      lock (((iph81fi)this).w)
      {
        try
        {
          // do nothing if string is empty
          if (command == null || command.Length <= 0)
            return;

          if (!bu())
            base.a(bb(), a0());

          ad();

          // add line feed if string doesn't already end with it
          if (!command.EndsWith(g()))
            command += g();

          xk = command;

          // send text
          xl.a(iph81co.f(xk));

          // wait for response
          if (shellPrompt.Length > 0)
          {
            while (!i)
              cg();
          }
        }
        finally
        {
          ao();
        }
      }
    }

    public override void dc(int code, string description)
    {
      if (listener != null)
        listener.d(code, description);
    }

    public override void dd(int code, string description)
    {
      if (listener != null)
        listener.e(code, description);
    }

    public override void de(int code, string description)
    {
      if (listener != null)
        listener.f(code, description);
    }

    public override void df(byte[] data)
    {
      if (listener != null)
        listener.a(data);
    }

    /// <summary>
    /// Prompt checks run only when a shell prompt is set, so the extra prompts are ignored
    /// otherwise. A chunk matching an extra prompt is answered with that value plus a line ending
    /// and leaves i unchanged. Any other chunk sets i to whether it matches the shell prompt, so a
    /// later chunk without the prompt clears it again.
    /// </summary>
    public override void dg(byte[] data)
    {
      if (listener != null)
        listener.b(data);

      if (shellPrompt.Length > 0)
      {
        if (a(data, extraUserPrompt))
        {
          // user
          c(a(extraUser));
        }
        else if (a(data, extraPasswordPrompt))
        {
          // password
          c(a(extraPassword));
        }
        else
        {
          i = a(data, shellPrompt);
        }
      }
    }

    private byte[] a(byte[] data)
    {
      string text = iph81co.b(data);
      if (!text.EndsWith(g()))
        text += g();
      return iph81co.f(text);
    }

    /// <summary>
    /// An empty prompt never matches. If the first comparison fails, trailing spaces are stripped
    /// and it is repeated: data "$ " against prompt "$" is retried as "$". Data with no trailing
    /// spaces, or made only of spaces, gets no second try.
    /// </summary>
    private bool a(byte[] data, byte[] prompt)
    {
      if (prompt.Length == 0) 
        return false;

      bool rc = iph81bn.c(data, prompt);
      if (!rc)
      {
        // Trim any trailing space and try again.
        int length = data.Length;
        while (length > 0 && data[length-1] == 32)
          length--;
        if (length > 0 && length < data.Length)
        {
          byte[] trimmed = new byte[length];
          Array.Copy(data, 0, trimmed, 0, length);
          rc = iph81bn.c(trimmed, prompt);
        }
      }
      return rc;
    }
  }
}
