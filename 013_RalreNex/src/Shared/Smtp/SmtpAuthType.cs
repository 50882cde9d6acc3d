namespace RalreNex.Shared.Smtp
{
  /// <summary>
  /// Defines the STMP authentication type.
  /// </summary>
  public enum SmtpAuthType
  {
    /// <summary>
    /// Values are powers of two, so NTLM is four rather than three.
    /// </summary>
    Anonymous = 1,
    Basic = 2,
    NTLM = 4
  }
}
