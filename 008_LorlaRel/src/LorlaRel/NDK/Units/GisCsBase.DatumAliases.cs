using System.Text;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
namespace LorlaRel.NDK.Units
{
  public sealed partial class GisCsBase
  {

    /// <summary>
    /// Adds one alias per line by calling Datums.AddAlias with -1, the text returned for a message
    /// key, and a target code. The resource keys rise strictly from the first call to the last, so
    /// no key is fetched twice. Target codes do repeat, which gives one code several alias texts.
    /// Nothing here checks what AddAlias returns or whether the text already exists, so duplicate
    /// handling is left to AddAlias. The [In] attribute is only a marshalling hint and does not
    /// make the ref parameter read-only in C#.
    /// </summary>
    internal static void RegisterAliases([In] ref Aliasing.DatumSet A)
    {

            // Every call in this method passes -1 as the first argument; only the message key and
            // the target code change between lines.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811142), 6001);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811164), 6002);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811194), 6003);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811218), 6004);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811244), 6005);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811278), 6006);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811310), 6007);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811336), 6008);
            // Second alias for 6008: two different keys, 811336 and 811362, end up pointing at the
            // same code.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811362), 6008);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811382), 6009);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811426), 6010);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811466), 6011);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811500), 6012);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811534), 6013);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811568), 6014);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811602), 6015);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811638), 6016);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811674), 6018);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811710), 6019);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811730), 6020);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811758), 6021);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811782), 6022);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811822), 6024);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811854), 6025);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811870), 6027);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811898), 6028);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811924), 6029);
            // This entry breaks the rising order of targets (6029 before, 6031 after), and 6326 is
            // used again at the key 814294 further down, so that code gets two aliases.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811948), 6326);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811968), 6031);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(811986), 6032);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812004), 6033);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812022), 6034);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812048), 6035);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812064), 6036);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812084), 6042);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812112), 6043);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812132), 6044);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812168), 6045);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812204), 6047);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812238), 6052);
            // 6052 receives its second alias here, from key 812296 after key 812238.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812296), 6052);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812330), 6121);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812352), 6122);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812372), 6123);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812438), 6124);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812456), 6126);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812488), 6131);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812508), 6132);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812526), 6134);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812546), 6140);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812602), 6146);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812624), 6148);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812666), 6151);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812698), 6152);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812750), 6154);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812790), 6155);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812806), 6159);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812850), 6163);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812882), 6167);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812904), 6169);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812928), 6170);
            // Second alias for 6170, fetched with key 812944.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(812944), 6170);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813056), 6171);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813076), 6174);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813114), 6185);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813142), 6190);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813168), 6197);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813192), 6202);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813226), 6203);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813260), 6207);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813276), 6209);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813294), 6210);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813312), 6212);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813332), 6214);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813350), 6215);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813366), 6226);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813396), 6228);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813412), 6229);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813430), 6230);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813460), 6231);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813490), 6233);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813522), 6237);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813554), 6238);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813588), 6239);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813608), 6240);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813628), 6241);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813644), 6248);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813702), 6258);
            // Second alias for 6258, from key 813724 after key 813702.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813724), 6258);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813788), 6260);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813804), 6266);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813826), 6267);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813868), 6268);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813918), 6269);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813960), 6272);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(813996), 6277);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814012), 6281);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814032), 6282);
            // Second alias for 6282, fetched with key 814060.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814060), 6282);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814078), 6283);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814098), 6285);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814112), 6287);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814128), 6301);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814154), 6322);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814174), 6324);
            // Code 6324 receives three aliases in a row, from keys 814174, 814200 and 814218.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814200), 6324);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814218), 6324);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814294), 6326);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814314), 6608);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814366), 6609);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814398), 6614);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814422), 6618);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814436), 6672);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814452), 6801);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814484), 6802);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814514), 6803);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814544), 6805);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814566), 6807);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814588), 6809);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814630), 6811);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814682), 6814);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814714), 6819);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814762), 6901);
            // Second alias for 6901; up to the next entry the targets run in rising order, apart
            // from the 6326 entry noted above.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814772), 6901);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814840), 6902);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814872), 6903);
            // From here on the targets are in no set order, and several repeat codes already
            // registered above, for example 6279 twice in this block and 6121 at keys 812330,
            // 815044 and 815076. Each repeat only adds another alias text to an existing code.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814898), 6760);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814918), 6173);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814940), 6746);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814958), 6279);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814974), 6221);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(814994), 6204);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815012), 6225);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815032), 6227);
            // 6121 gets an alias here and again two entries later, alongside the one registered
            // with key 812330.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815044), 6121);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815060), 6123);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815076), 6121);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815092), 6611);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815104), 6238);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815118), 6239);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815138), 6131);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815158), 6240);
            // 6146 was first given an alias with key 812602; this is its second.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815178), 6146);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815198), 6247);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815216), 6253);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815234), 6256);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815250), 6260);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815266), 6263);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815280), 6265);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815300), 6806);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815320), 6266);
            // Another alias for 6608, which was first registered with key 814314.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815334), 6608);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815354), 6270);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815372), 6279);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815388), 6284);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815406), 6745);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815414), 6765);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815434), 6297);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815452), 6810);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815472), 6298);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815492), 6303);
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815510), 6610);
            // Last entry; 6310 appears only here, so it gets a single alias.
            A.Datums.AddAlias(-1, Resources2.Messages.GetString(815526), 6310);

    }

    /// <summary>
    /// Builds the alias setup for a datum list: the list is placed in a fresh DatumSet, and three
    /// registration steps run on that set in a fixed order. Because the set wraps the same list
    /// object the caller passed in, anything these steps add to it through Datums stays in the
    /// caller's list after the method returns. The local set itself is discarded at the end.
    /// </summary>
    internal static void InitializeAliases([In] TGIS_CSDatumList A)
    {

      // A new set is created on each call, so no state carries over between calls except through
      // the list object A.
      Aliasing.DatumSet O_stru = new Aliasing.DatumSet();
      // Only Datums is assigned here; any other field of the set keeps its default value when the
      // later calls receive it.
      O_stru.Datums = A;

      // Both of these calls take the set by ref, so if either one reassigns a field of O_stru,
      // including Datums, the later calls see the new value rather than the list passed in.
      RegisterMessages(ref O_stru);
      FixMessages(ref O_stru);

     RegisterAliases(ref O_stru);

    }

  }
}
