/*
 * Three outcomes of a database check: valid, not a recognised database, or wrong version.
 */
using System.Data.SqlClient;
using RalreNex.Shared.Logger;

namespace RalreNex.Shared.Database.DbUpgrade
{
  public enum DbValidateResults
  {
    Success,
    NotValidDatabase,
    InvalidVersion
  }
}
