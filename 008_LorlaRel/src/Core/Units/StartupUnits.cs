// Unit classes whose sources are missing, named by the start-up units GisGps (its event
// arguments) and GisDbAdo. Those files force their class constructors (the unit initialization)
// through RuntimeHelpers.RunClassConstructor; these units have nothing left to initialize.
namespace LorlaRel.NDK.Units
{
    public sealed class GisGps
    {
        static GisGps()
        {
        }
    }

    public sealed class GisIni
    {
        static GisIni()
        {
        }
    }
}

public sealed class SessionState
{
    static SessionState()
    {
    }
}
