/*
 * Sets up shared lookup data and small helpers for the main window, most of it in a static
 * constructor that runs once per process. That constructor fills four keyed string tables from
 * StringTable values and creates one HTTP client with a 25-second timeout, plus two endpoint
 * strings for later calls to use. The helpers report progress onto a job object, copy an artwork
 * item's geometry into a snapshot, and compare a byte against a target within a tolerance. Nested
 * records and a class hold preview edit points, ICC profile choices and ink levels.
 */
using System;
using System.Net.Http;
using System.Windows;
using System.Windows.Media.Imaging;
using App.Text;
using MiniDTFRip.Jobs;

namespace MiniDTFRip;

public partial class MainWindow : Window
{
    /// <summary>
    /// The runtime calls this constructor once, before the first MainWindow instance is made or any
    /// static member is used, so every table below is filled before any window code can read it. If
    /// any StringTable call here throws, the runtime wraps it in a TypeInitializationException, and
    /// every later use of MainWindow fails with that same exception. The tables are assigned first
    /// and the HTTP client last, so an exception in the tables leaves the client and endpoints
    /// unset.
    /// </summary>
    static MainWindow()
    {
        // Holds three entries, and both the key and the value of each come from StringTable calls.
        // The indexer-style initializer assigns each entry through the indexer. For a standard
        // dictionary this means a repeated key would silently overwrite the earlier value rather
        // than throw, and the key values are not visible here.
        BritishEnglish = new()
        {
            [StringTable.GetString259()] = StringTable.GetString260(),
            [StringTable.GetString224()] = StringTable.GetString261(),
            [StringTable.GetString262()] = StringTable.GetString263()
        };

        // Has seven keys, and MakeLanguage builds each value from one ordered array of StringTable
        // results. The arrays line up by position across languages. GetString268 fills the fifth
        // slot in six of the seven arrays, and GetString291 fills the twenty-eighth slot in four
        // of them. Within the first two arrays, GetString264 appears in both the first and the
        // thirty-first slot. So when editing one language's array, keep each slot aligned with the
        // matching slot in the others.
        Translations = new()
        {
            [StringTable.GetString19()] = MakeLanguage(new[]
            {
                StringTable.GetString264(), StringTable.GetString265(), StringTable.GetString266(), StringTable.GetString267(), StringTable.GetString268(),
                StringTable.GetString269(), StringTable.GetString270(), StringTable.GetString271(), StringTable.GetString272(), StringTable.GetString273(),
                StringTable.GetString274(), StringTable.GetString275(), StringTable.GetString276(), StringTable.GetString277(), StringTable.GetString278(),
                StringTable.GetString279(), StringTable.GetString280(), StringTable.GetString281(), StringTable.GetString282(), StringTable.GetString283(),
                StringTable.GetString284(), StringTable.GetString285(), StringTable.GetString286(), StringTable.GetString287(), StringTable.GetString288(),
                StringTable.GetString289(), StringTable.GetString290(), StringTable.GetString291(), StringTable.GetString292(), StringTable.GetString293(),
                StringTable.GetString264(), StringTable.GetString294(), StringTable.GetString295(), StringTable.GetString296(), StringTable.GetString297(),
                StringTable.GetString298(), StringTable.GetString299(), StringTable.GetString300(), StringTable.GetString301(), StringTable.GetString302(),
                StringTable.GetString303(), StringTable.GetString304(), StringTable.GetString305(), StringTable.GetString306(), StringTable.GetString307(),
                StringTable.GetString308(), StringTable.GetString309(), StringTable.GetString310(), StringTable.GetString311(), StringTable.GetString312(),
                StringTable.GetString313(), StringTable.GetString314(), StringTable.GetString315(), StringTable.GetString316(), StringTable.GetString317(),
                StringTable.GetString318(), StringTable.GetString319(), StringTable.GetString320(), StringTable.GetString321(), StringTable.GetString322(),
                StringTable.GetString323(), StringTable.GetString324(), StringTable.GetString325(), StringTable.GetString326()
            }),
            [StringTable.GetString27()] = MakeLanguage(new[]
            {
                StringTable.GetString264(), StringTable.GetString327(), StringTable.GetString328(), StringTable.GetString329(), StringTable.GetString268(),
                StringTable.GetString330(), StringTable.GetString331(), StringTable.GetString332(), StringTable.GetString333(), StringTable.GetString334(),
                StringTable.GetString335(), StringTable.GetString336(), StringTable.GetString337(), StringTable.GetString338(), StringTable.GetString339(),
                StringTable.GetString340(), StringTable.GetString341(), StringTable.GetString342(), StringTable.GetString343(), StringTable.GetString344(),
                StringTable.GetString345(), StringTable.GetString346(), StringTable.GetString347(), StringTable.GetString348(), StringTable.GetString349(),
                StringTable.GetString350(), StringTable.GetString351(), StringTable.GetString352(), StringTable.GetString353(), StringTable.GetString354(),
                StringTable.GetString264(), StringTable.GetString355(), StringTable.GetString356(), StringTable.GetString357(), StringTable.GetString358(),
                StringTable.GetString359(), StringTable.GetString360(), StringTable.GetString361(), StringTable.GetString362(), StringTable.GetString363(),
                StringTable.GetString364(), StringTable.GetString365(), StringTable.GetString366(), StringTable.GetString367(), StringTable.GetString368(),
                StringTable.GetString369(), StringTable.GetString370(), StringTable.GetString371(), StringTable.GetString372(), StringTable.GetString373(),
                StringTable.GetString374(), StringTable.GetString375(), StringTable.StringAt376(), StringTable.StringAt377(), StringTable.StringAt378(),
                StringTable.StringAt379(), StringTable.StringAt380(), StringTable.StringAt381(), StringTable.StringAt382(), StringTable.StringAt383(),
                StringTable.StringAt384(), StringTable.StringAt385(), StringTable.StringAt386(), StringTable.StringAt387()
            }),
            [StringTable.GetString35()] = MakeLanguage(new[]
            {
                StringTable.StringAt388(), StringTable.StringAt389(), StringTable.StringAt390(), StringTable.GetString267(), StringTable.GetString268(),
                StringTable.StringAt391(), StringTable.StringAt392(), StringTable.StringAt393(), StringTable.StringAt394(), StringTable.StringAt395(),
                StringTable.StringAt396(), StringTable.StringAt397(), StringTable.StringAt398(), StringTable.StringAt399(), StringTable.StringAt400(),
                StringTable.StringAt401(), StringTable.StringAt402(), StringTable.StringAt403(), StringTable.StringAt404(), StringTable.StringAt405(),
                StringTable.StringAt406(), StringTable.StringAt407(), StringTable.StringAt408(), StringTable.StringAt409(), StringTable.StringAt410(),
                StringTable.StringAt411(), StringTable.StringAt412(), StringTable.StringAt413(), StringTable.StringAt414(), StringTable.StringAt415(),
                StringTable.StringAt416(), StringTable.StringAt417(), StringTable.StringAt418(), StringTable.StringAt419(), StringTable.StringAt420(),
                StringTable.StringAt421(), StringTable.StringAt422(), StringTable.StringAt423(), StringTable.StringAt424(), StringTable.StringAt425(),
                StringTable.StringAt426(), StringTable.StringAt427(), StringTable.StringAt428(), StringTable.StringAt429(), StringTable.StringAt430(),
                StringTable.StringAt431(), StringTable.StringAt432(), StringTable.StringAt433(), StringTable.StringAt434(), StringTable.StringAt435(),
                StringTable.StringAt436(), StringTable.StringAt437(), StringTable.StringAt438(), StringTable.StringAt439(), StringTable.StringAt440(),
                StringTable.StringAt441(), StringTable.StringAt442(), StringTable.StringAt443(), StringTable.StringAt444(), StringTable.StringAt445(),
                StringTable.StringAt446(), StringTable.StringAt447(), StringTable.StringAt448()
            }),
            [StringTable.GetString44()] = MakeLanguage(new[]
            {
                StringTable.StringAt449(), StringTable.StringAt450(), StringTable.StringAt451(), StringTable.StringAt452(), StringTable.StringAt453(),
                StringTable.StringAt454(), StringTable.StringAt455(), StringTable.StringAt456(), StringTable.StringAt457(), StringTable.StringAt458(),
                StringTable.StringAt459(), StringTable.StringAt460(), StringTable.StringAt461(), StringTable.StringAt462(), StringTable.StringAt463(),
                StringTable.StringAt464(), StringTable.StringAt465(), StringTable.StringAt466(), StringTable.StringAt467(), StringTable.StringAt468(),
                StringTable.StringAt469(), StringTable.StringAt470(), StringTable.StringAt471(), StringTable.StringAt472(), StringTable.StringAt473(),
                StringTable.StringAt474(), StringTable.StringAt475(), StringTable.StringAt476(), StringTable.StringAt477(), StringTable.StringAt478(),
                StringTable.StringAt449(), StringTable.StringAt479(), StringTable.StringAt480(), StringTable.StringAt481(), StringTable.StringAt482(),
                StringTable.StringAt483(), StringTable.StringAt484(), StringTable.StringAt485(), StringTable.StringAt486(), StringTable.StringAt487(),
                StringTable.StringAt488(), StringTable.StringAt489(), StringTable.StringAt490(), StringTable.StringAt491(), StringTable.StringAt492(),
                StringTable.StringAt493(), StringTable.StringAt494(), StringTable.StringAt495(), StringTable.StringAt496(), StringTable.StringAt497(),
                StringTable.StringAt498(), StringTable.StringAt499(), StringTable.StringAt500(), StringTable.StringAt501(), StringTable.StringAt502(),
                StringTable.StringAt503(), StringTable.StringAt504(), StringTable.StringAt505(), StringTable.StringAt506(), StringTable.StringAt507(),
                StringTable.StringAt508(), StringTable.StringAt509(), StringTable.StringAt510(), StringTable.StringAt511()
            }),
            [StringTable.GetString54()] = MakeLanguage(new[]
            {
                StringTable.StringAt512(), StringTable.StringAt513(), StringTable.StringAt514(), StringTable.StringAt515(), StringTable.GetString268(),
                StringTable.StringAt516(), StringTable.StringAt517(), StringTable.StringAt518(), StringTable.StringAt519(), StringTable.StringAt520(),
                StringTable.StringAt521(), StringTable.StringAt522(), StringTable.StringAt523(), StringTable.StringAt524(), StringTable.StringAt525(),
                StringTable.StringAt526(), StringTable.StringAt527(), StringTable.StringAt528(), StringTable.StringAt529(), StringTable.StringAt530(),
                StringTable.StringAt531(), StringTable.StringAt532(), StringTable.StringAt533(), StringTable.StringAt534(), StringTable.StringAt535(),
                StringTable.StringAt536(), StringTable.StringAt537(), StringTable.GetString291(), StringTable.StringAt538(), StringTable.StringAt539(),
                StringTable.StringAt540(), StringTable.StringAt541(), StringTable.StringAt542(), StringTable.StringAt543(), StringTable.StringAt544(),
                StringTable.StringAt545(), StringTable.StringAt546(), StringTable.StringAt547(), StringTable.StringAt548(), StringTable.StringAt549(),
                StringTable.StringAt550(), StringTable.StringAt551(), StringTable.StringAt552(), StringTable.StringAt553(), StringTable.StringAt554(),
                StringTable.StringAt555(), StringTable.StringAt556(), StringTable.StringAt557(), StringTable.StringAt558(), StringTable.StringAt559(),
                StringTable.StringAt560(), StringTable.StringAt561(), StringTable.StringAt562(), StringTable.StringAt563(), StringTable.StringAt564(),
                StringTable.StringAt565(), StringTable.StringAt566(), StringTable.StringAt567(), StringTable.StringAt568(), StringTable.StringAt569(),
                StringTable.StringAt570(), StringTable.StringAt571(), StringTable.StringAt572()
            }),
            [StringTable.GetString63()] = MakeLanguage(new[]
            {
                StringTable.StringAt573(), StringTable.StringAt574(), StringTable.StringAt575(), StringTable.StringAt576(), StringTable.GetString268(),
                StringTable.StringAt577(), StringTable.StringAt578(), StringTable.StringAt579(), StringTable.StringAt580(), StringTable.StringAt581(),
                StringTable.StringAt582(), StringTable.StringAt583(), StringTable.StringAt584(), StringTable.StringAt585(), StringTable.StringAt586(),
                StringTable.StringAt587(), StringTable.StringAt588(), StringTable.StringAt589(), StringTable.StringAt590(), StringTable.StringAt591(),
                StringTable.StringAt592(), StringTable.StringAt593(), StringTable.StringAt594(), StringTable.StringAt595(), StringTable.StringAt596(),
                StringTable.StringAt597(), StringTable.StringAt598(), StringTable.GetString291(), StringTable.StringAt599(), StringTable.StringAt600(),
                StringTable.StringAt601(), StringTable.StringAt602(), StringTable.StringAt603(), StringTable.StringAt604(), StringTable.StringAt605(),
                StringTable.StringAt606(), StringTable.StringAt607(), StringTable.StringAt608(), StringTable.StringAt609(), StringTable.StringAt610(),
                StringTable.StringAt611(), StringTable.StringAt612(), StringTable.StringAt613(), StringTable.StringAt614(), StringTable.StringAt615(),
                StringTable.StringAt616(), StringTable.StringAt617(), StringTable.StringAt618(), StringTable.StringAt619(), StringTable.StringAt620(),
                StringTable.StringAt621(), StringTable.StringAt622(), StringTable.StringAt623(), StringTable.StringAt624(), StringTable.StringAt625(),
                StringTable.StringAt626(), StringTable.StringAt627(), StringTable.StringAt628(), StringTable.StringAt629(), StringTable.StringAt630(),
                StringTable.StringAt631(), StringTable.StringAt632(), StringTable.StringAt633()
            }),
            [StringTable.GetString72()] = MakeLanguage(new[]
            {
                StringTable.GetString264(), StringTable.StringAt634(), StringTable.StringAt635(), StringTable.GetString267(), StringTable.GetString268(),
                StringTable.StringAt636(), StringTable.StringAt637(), StringTable.StringAt638(), StringTable.StringAt639(), StringTable.StringAt640(),
                StringTable.StringAt641(), StringTable.StringAt642(), StringTable.StringAt643(), StringTable.StringAt644(), StringTable.StringAt645(),
                StringTable.StringAt646(), StringTable.StringAt647(), StringTable.StringAt648(), StringTable.StringAt649(), StringTable.StringAt650(),
                StringTable.StringAt651(), StringTable.StringAt652(), StringTable.StringAt653(), StringTable.StringAt654(), StringTable.StringAt655(),
                StringTable.StringAt656(), StringTable.StringAt657(), StringTable.GetString291(), StringTable.StringAt658(), StringTable.StringAt659(),
                StringTable.StringAt660(), StringTable.StringAt661(), StringTable.StringAt662(), StringTable.StringAt663(), StringTable.StringAt664(),
                StringTable.StringAt665(), StringTable.StringAt666(), StringTable.StringAt667(), StringTable.StringAt668(), StringTable.StringAt669(),
                StringTable.StringAt670(), StringTable.StringAt671(), StringTable.StringAt672(), StringTable.StringAt673(), StringTable.StringAt674(),
                StringTable.StringAt675(), StringTable.StringAt676(), StringTable.StringAt677(), StringTable.StringAt678(), StringTable.StringAt679(),
                StringTable.StringAt680(), StringTable.StringAt681(), StringTable.StringAt682(), StringTable.StringAt683(), StringTable.StringAt684(),
                StringTable.StringAt685(), StringTable.StringAt686(), StringTable.StringAt687(), StringTable.StringAt688(), StringTable.StringAt689(),
                StringTable.StringAt690(), StringTable.StringAt691(), StringTable.StringAt692()
            })
        };

        // Maps nine keys to fixed lists of seventeen strings. The first two keys, GetString13 and
        // GetString18, get identical lists. The other seven keys are the same StringTable calls
        // that key Translations. StringAt701 sits in the ninth slot of the lists for keys
        // GetString13, GetString18, GetString35, GetString54 and GetString63, so the lists appear
        // to be aligned by position like the Translations arrays. Each key gets its own array
        // instance, even where the contents match, so changing one list does not affect another.
        SubscriptionWords = new()
        {
            [StringTable.GetString13()] = new[]
            {
                StringTable.StringAt693(), StringTable.StringAt694(), StringTable.StringAt695(), StringTable.StringAt696(), StringTable.StringAt697(),
                StringTable.StringAt698(), StringTable.StringAt699(), StringTable.StringAt700(), StringTable.StringAt701(), StringTable.StringAt702(),
                StringTable.GetString214(), StringTable.StringAt703(), StringTable.StringAt704(), StringTable.StringAt705(), StringTable.StringAt706(),
                StringTable.StringAt707(), StringTable.StringAt708()
            },
            [StringTable.GetString18()] = new[]
            {
                StringTable.StringAt693(), StringTable.StringAt694(), StringTable.StringAt695(), StringTable.StringAt696(), StringTable.StringAt697(),
                StringTable.StringAt698(), StringTable.StringAt699(), StringTable.StringAt700(), StringTable.StringAt701(), StringTable.StringAt702(),
                StringTable.GetString214(), StringTable.StringAt703(), StringTable.StringAt704(), StringTable.StringAt705(), StringTable.StringAt706(),
                StringTable.StringAt707(), StringTable.StringAt708()
            },
            [StringTable.GetString19()] = new[]
            {
                StringTable.StringAt709(), StringTable.StringAt710(), StringTable.StringAt711(), StringTable.StringAt712(), StringTable.StringAt713(),
                StringTable.StringAt714(), StringTable.StringAt715(), StringTable.StringAt716(), StringTable.StringAt717(), StringTable.StringAt718(),
                StringTable.StringAt719(), StringTable.StringAt720(), StringTable.StringAt721(), StringTable.StringAt722(), StringTable.StringAt723(),
                StringTable.StringAt724(), StringTable.StringAt725()
            },
            [StringTable.GetString27()] = new[]
            {
                StringTable.StringAt726(), StringTable.StringAt727(), StringTable.StringAt728(), StringTable.StringAt729(), StringTable.StringAt730(),
                StringTable.StringAt731(), StringTable.StringAt732(), StringTable.StringAt733(), StringTable.StringAt734(), StringTable.StringAt735(),
                StringTable.StringAt736(), StringTable.StringAt737(), StringTable.StringAt738(), StringTable.StringAt739(), StringTable.StringAt740(),
                StringTable.StringAt741(), StringTable.StringAt742()
            },
            [StringTable.GetString35()] = new[]
            {
                StringTable.StringAt743(), StringTable.StringAt744(), StringTable.StringAt745(), StringTable.StringAt746(), StringTable.StringAt747(),
                StringTable.StringAt748(), StringTable.StringAt749(), StringTable.LookupString750(), StringTable.StringAt701(), StringTable.LookupString751(),
                StringTable.LookupString752(), StringTable.LookupString753(), StringTable.LookupString754(), StringTable.LookupString755(), StringTable.LookupString756(),
                StringTable.LookupString757(), StringTable.LookupString758()
            },
            [StringTable.GetString44()] = new[]
            {
                StringTable.LookupString759(), StringTable.LookupString760(), StringTable.LookupString761(), StringTable.LookupString761(), StringTable.LookupString762(),
                StringTable.LookupString763(), StringTable.LookupString764(), StringTable.LookupString765(), StringTable.LookupString766(), StringTable.LookupString767(),
                StringTable.LookupString768(), StringTable.LookupString769(), StringTable.LookupString770(), StringTable.LookupString771(), StringTable.LookupString772(),
                StringTable.LookupString773(), StringTable.LookupString774()
            },
            [StringTable.GetString54()] = new[]
            {
                StringTable.LookupString775(), StringTable.LookupString776(), StringTable.LookupString777(), StringTable.LookupString778(), StringTable.LookupString779(),
                StringTable.LookupString780(), StringTable.LookupString781(), StringTable.LookupString782(), StringTable.StringAt701(), StringTable.LookupString783(),
                StringTable.LookupString784(), StringTable.LookupString785(), StringTable.LookupString786(), StringTable.LookupString787(), StringTable.LookupString788(),
                StringTable.LookupString789(), StringTable.LookupString790()
            },
            [StringTable.GetString63()] = new[]
            {
                StringTable.LookupString791(), StringTable.LookupString792(), StringTable.LookupString793(), StringTable.LookupString793(), StringTable.LookupString794(),
                StringTable.LookupString795(), StringTable.LookupString796(), StringTable.LookupString797(), StringTable.StringAt701(), StringTable.LookupString798(),
                StringTable.LookupString799(), StringTable.LookupString800(), StringTable.LookupString801(), StringTable.LookupString802(), StringTable.LookupString803(),
                StringTable.LookupString804(), StringTable.LookupString805()
            },
            [StringTable.GetString72()] = new[]
            {
                StringTable.LookupString806(), StringTable.LookupString807(), StringTable.LookupString808(), StringTable.LookupString809(), StringTable.LookupString810(),
                StringTable.LookupString811(), StringTable.LookupString812(), StringTable.LookupString813(), StringTable.LookupString814(), StringTable.LookupString815(),
                StringTable.LookupString816(), StringTable.LookupString817(), StringTable.LookupString818(), StringTable.LookupString819(), StringTable.LookupString820(),
                StringTable.LookupString821(), StringTable.LookupString822()
            }
        };

        // Uses the same nine keys as SubscriptionWords, but each maps to nine strings. Again the
        // first two keys get identical contents in separate arrays. Some strings are shared at the
        // same slot across languages: LookupString833 is second for GetString19 and GetString27,
        // LookupString829 is seventh for GetString13, GetString18 and GetString35, and
        // LookupString840 is last for GetString19 and GetString35.
        SubscriptionLocationWords = new()
        {
            [StringTable.GetString13()] = new[]
            {
                StringTable.LookupString823(), StringTable.LookupString824(), StringTable.LookupString825(), StringTable.LookupString826(), StringTable.LookupString827(),
                StringTable.LookupString828(), StringTable.LookupString829(), StringTable.LookupString830(), StringTable.LookupString831()
            },
            [StringTable.GetString18()] = new[]
            {
                StringTable.LookupString823(), StringTable.LookupString824(), StringTable.LookupString825(), StringTable.LookupString826(), StringTable.LookupString827(),
                StringTable.LookupString828(), StringTable.LookupString829(), StringTable.LookupString830(), StringTable.LookupString831()
            },
            [StringTable.GetString19()] = new[]
            {
                StringTable.LookupString832(), StringTable.LookupString833(), StringTable.LookupString834(), StringTable.LookupString835(), StringTable.LookupString836(),
                StringTable.LookupString837(), StringTable.LookupString838(), StringTable.LookupString839(), StringTable.LookupString840()
            },
            [StringTable.GetString27()] = new[]
            {
                StringTable.LookupString841(), StringTable.LookupString833(), StringTable.LookupString842(), StringTable.LookupString843(), StringTable.LookupString844(),
                StringTable.LookupString845(), StringTable.LookupString846(), StringTable.LookupString847(), StringTable.LookupString848()
            },
            [StringTable.GetString35()] = new[]
            {
                StringTable.LookupString849(), StringTable.LookupString850(), StringTable.LookupString851(), StringTable.LookupString852(), StringTable.LookupString853(),
                StringTable.LookupString854(), StringTable.LookupString829(), StringTable.LookupString855(), StringTable.LookupString840()
            },
            [StringTable.GetString44()] = new[]
            {
                StringTable.LookupString856(), StringTable.LookupString857(), StringTable.LookupString858(), StringTable.LookupString859(), StringTable.LookupString860(),
                StringTable.LookupString861(), StringTable.LookupString862(), StringTable.LookupString863(), StringTable.LookupString864()
            },
            [StringTable.GetString54()] = new[]
            {
                StringTable.LookupString865(), StringTable.LookupString866(), StringTable.LookupString867(), StringTable.LookupString868(), StringTable.LookupString869(),
                StringTable.LookupString870(), StringTable.LookupString871(), StringTable.LookupString872(), StringTable.LookupString873()
            },
            [StringTable.GetString63()] = new[]
            {
                StringTable.LookupString874(), StringTable.LookupString875(), StringTable.LookupString876(), StringTable.LookupString877(), StringTable.LookupString878(),
                StringTable.LookupString879(), StringTable.LookupString880(), StringTable.LookupString881(), StringTable.LookupString882()
            },
            [StringTable.GetString72()] = new[]
            {
                StringTable.LookupString883(), StringTable.LookupString884(), StringTable.LookupString885(), StringTable.LookupString886(), StringTable.LookupString887(),
                StringTable.LookupString888(), StringTable.LookupString889(), StringTable.LookupString890(), StringTable.LookupString891()
            }
        };

        // Creates one static client that all windows share, instead of one client per window or
        // per call. The timeout is set in the object initializer, which runs before any request
        // can be sent. HttpClient rejects a timeout change after its first request, so the timeout
        // has to be set this early. The timeout covers the whole request, and a request that runs
        // past 25 seconds ends in a TaskCanceledException.
        CheckoutHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(25) };
        // Reads the endpoint text once at type initialization, so every later checkout call in
        // this process uses the same value.
        CheckoutEndpoint = StringTable.LookupString892();
        // Read once here in the same way, and used unchanged for the rest of the process.
        LicenseEndpoint = StringTable.LookupString893();
    }

    /// <summary>
    /// Pushes a numeric progress value onto the job held in the context. It writes both the numeric
    /// Progress and the matching status text, so the two always change together. The method only
    /// reads the context. Its writes go to the object that progressJob refers to, which is a
    /// reference type because it is compared with null, so callers see the change through that
    /// shared object.
    /// </summary>
    private static void UpdateProgress(int value, ref ProgressContext context)
    {
        // With no job attached, the call does nothing: neither Progress nor StatusText changes,
        // and no exception is raised.
        if (context.progressJob == null)
        {
            return;
        }

        // The value is stored exactly as given, with no clamping. A caller that passes 150 or -5
        // gets that number in Progress and in the text below.
        context.progressJob.Progress = value;
        // Builds the status text as a fixed prefix, then the integer, then a fixed suffix. For
        // example, a value of 40 produces the prefix, then "40", then the suffix. The value is
        // formatted as a plain integer with no grouping.
        context.progressJob.StatusText = $"{StringTable.LookupString896()}{value}{StringTable.GetString166()}";
    }

    /// <summary>
    /// Copies one artwork item's position, size and rotation into a new snapshot, and marks it
    /// active when it is the last item. The item's values are copied without checks, so zero or
    /// negative sizes carry over unchanged.
    /// </summary>
    private PreviewArtworkSnapshot CreateSnapshot(PreviewArtworkItem item, int index)
    {
        // IsActive compares the given index with the last index of the current
        // GetAllPreviewArtworkItems result, which is fetched again on each call. With three items,
        // index 2 gives true and index 0 or 1 gives false. With an empty list the last index is
        // -1, so only an index of -1 would be marked active. The index is matched by position
        // only, so it must come from the same list order that GetAllPreviewArtworkItems returns.
        return new PreviewArtworkSnapshot
        {
            Left = item.Left,
            Top = item.Top,
            Width = item.Width,
            Height = item.Height,
            RotationDegrees = item.RotationDegrees,
            IsActive = index == GetAllPreviewArtworkItems().Count - 1
        };
    }

    /// <summary>
    /// Reports whether a byte lies within the tolerance of the target, with both ends included. The
    /// byte is widened to int before the subtraction, so the difference can be negative instead of
    /// wrapping. For example, a value of 200 against a target of 203 with the default tolerance 3
    /// gives a difference of 3, so the result is true, while a target of 204 gives false. A
    /// negative tolerance makes every result false.
    /// </summary>
    internal static bool IsWithinTolerance(byte value, int target, int tolerance = 3)
    {
        // Math.Abs of an int difference here stays between 0 and 255 plus the size of the target,
        // so it cannot overflow for any target within the usual int range.
        return Math.Abs(value - target) <= tolerance;
    }

    /// <summary>
    /// This holds one preview edit. Being a record, two states compare equal only when the source
    /// and all five numbers match. Its init-only properties can be set only during construction or
    /// a with-expression, so after that the state cannot change, and a held state stays valid as an
    /// undo point.
    /// </summary>
    private sealed record PreviewEditState(BitmapSource Source, double Left, double Top, double Width, double Height, double Rotation);

    /// <summary>
    /// Pairs a printer key with a display name and a file name. Being a record, two options are
    /// equal only when all three strings match.
    /// </summary>
    private sealed record IccProfileOption(string PrinterKey, string DisplayName, string FileName)
    {
        /// <summary>
        /// Overrides the record's generated ToString so that a list or combo box showing this
        /// object without a template displays the display name, not the full record text.
        /// </summary>
        public override string ToString()
        {
            // A null DisplayName flows through unchanged, so callers that show the text must allow
            // for null.
            return DisplayName;
        }
    }

    /// <summary>
    /// Holds four ink levels as mutable doubles that start at 50. Being a class, every holder of
    /// one instance sees the changes made through it. Nothing here limits the range, so values
    /// below 0 or above 100 are kept as set.
    /// </summary>
    private sealed class InkLevelState
    {
        /// <summary>
        /// Starts at 50 for each new instance, like the other three levels. Any range check has to
        /// be done by the code that sets the value.
        /// </summary>
        public double Cyan { get; set; } = 50d;
        /// <summary>
        /// Same default of 50 and the same lack of range limits as Cyan.
        /// </summary>
        public double Yellow { get; set; } = 50d;
        /// <summary>
        /// Same default of 50, and this value is stored independently of the other three levels.
        /// </summary>
        public double Magenta { get; set; } = 50d;
        /// <summary>
        /// Same default of 50. A new InkLevelState therefore starts with all four levels equal.
        /// </summary>
        public double Black { get; set; } = 50d;
    }

    /// <summary>
    /// Each value is stored as given, with no validation, so a zero or negative width or height is
    /// kept. After construction only a with-expression can change these values. That produces a
    /// new item and leaves the original, and any snapshot taken from it, untouched.
    /// </summary>
    private sealed record PreviewArtworkItem(double Left, double Top, double Width, double Height, double RotationDegrees);
}
