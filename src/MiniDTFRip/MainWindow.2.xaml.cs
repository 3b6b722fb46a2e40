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
    /// The static constructor runs once per process, before the first use of any static member, so
    /// these tables are built only once and shared by every window instance.
    /// </summary>
    static MainWindow()
    {
        // Only the keys listed here get a British variant. Any other key has no entry in this
        // table.
        BritishEnglish = new()
        {
            [StringTable.GetString259()] = StringTable.GetString260(),
            [StringTable.GetString224()] = StringTable.GetString261(),
            [StringTable.GetString262()] = StringTable.GetString263()
        };

        // Every language array here has the same number of entries, and the arrays share one entry
        // order. An entry added, removed or moved in one array must change at the same position in
        // all of them. Otherwise every later entry lines up with the wrong meaning for that
        // language. Some positions reuse the same StringTable entry across languages or within one
        // array, so a shared value can appear more than once.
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
                StringTable.GetString374(), StringTable.GetString375(), StringTable.GetString376(), StringTable.GetString377(), StringTable.GetString378(),
                StringTable.GetString379(), StringTable.GetString380(), StringTable.GetString381(), StringTable.GetString382(), StringTable.GetString383(),
                StringTable.GetString384(), StringTable.GetString385(), StringTable.GetString386(), StringTable.GetString387()
            }),
            [StringTable.GetString35()] = MakeLanguage(new[]
            {
                StringTable.GetString388(), StringTable.GetString389(), StringTable.GetString390(), StringTable.GetString267(), StringTable.GetString268(),
                StringTable.GetString391(), StringTable.GetString392(), StringTable.GetString393(), StringTable.GetString394(), StringTable.GetString395(),
                StringTable.GetString396(), StringTable.GetString397(), StringTable.GetString398(), StringTable.GetString399(), StringTable.GetString400(),
                StringTable.GetString401(), StringTable.GetString402(), StringTable.GetString403(), StringTable.GetString404(), StringTable.GetString405(),
                StringTable.GetString406(), StringTable.GetString407(), StringTable.GetString408(), StringTable.GetString409(), StringTable.GetString410(),
                StringTable.GetString411(), StringTable.GetString412(), StringTable.GetString413(), StringTable.GetString414(), StringTable.GetString415(),
                StringTable.GetString416(), StringTable.GetString417(), StringTable.GetString418(), StringTable.GetString419(), StringTable.GetString420(),
                StringTable.GetString421(), StringTable.GetString422(), StringTable.GetString423(), StringTable.GetString424(), StringTable.GetString425(),
                StringTable.GetString426(), StringTable.GetString427(), StringTable.GetString428(), StringTable.GetString429(), StringTable.GetString430(),
                StringTable.GetString431(), StringTable.GetString432(), StringTable.GetString433(), StringTable.GetString434(), StringTable.GetString435(),
                StringTable.GetString436(), StringTable.GetString437(), StringTable.GetString438(), StringTable.GetString439(), StringTable.GetString440(),
                StringTable.GetString441(), StringTable.GetString442(), StringTable.GetString443(), StringTable.GetString444(), StringTable.GetString445(),
                StringTable.GetString446(), StringTable.GetString447(), StringTable.GetString448()
            }),
            [StringTable.GetString44()] = MakeLanguage(new[]
            {
                StringTable.GetString449(), StringTable.GetString450(), StringTable.GetString451(), StringTable.GetString452(), StringTable.GetString453(),
                StringTable.GetString454(), StringTable.GetString455(), StringTable.GetString456(), StringTable.GetString457(), StringTable.GetString458(),
                StringTable.GetString459(), StringTable.GetString460(), StringTable.GetString461(), StringTable.GetString462(), StringTable.GetString463(),
                StringTable.GetString464(), StringTable.GetString465(), StringTable.GetString466(), StringTable.GetString467(), StringTable.GetString468(),
                StringTable.GetString469(), StringTable.GetString470(), StringTable.GetString471(), StringTable.GetString472(), StringTable.GetString473(),
                StringTable.GetString474(), StringTable.GetString475(), StringTable.GetString476(), StringTable.GetString477(), StringTable.GetString478(),
                StringTable.GetString449(), StringTable.GetString479(), StringTable.GetString480(), StringTable.GetString481(), StringTable.GetString482(),
                StringTable.GetString483(), StringTable.GetString484(), StringTable.GetString485(), StringTable.GetString486(), StringTable.GetString487(),
                StringTable.GetString488(), StringTable.GetString489(), StringTable.GetString490(), StringTable.GetString491(), StringTable.GetString492(),
                StringTable.GetString493(), StringTable.GetString494(), StringTable.GetString495(), StringTable.GetString496(), StringTable.GetString497(),
                StringTable.GetString498(), StringTable.GetString499(), StringTable.GetString500(), StringTable.GetString501(), StringTable.GetString502(),
                StringTable.GetString503(), StringTable.GetString504(), StringTable.GetString505(), StringTable.GetString506(), StringTable.GetString507(),
                StringTable.GetString508(), StringTable.GetString509(), StringTable.GetString510(), StringTable.GetString511()
            }),
            [StringTable.GetString54()] = MakeLanguage(new[]
            {
                StringTable.GetString512(), StringTable.GetString513(), StringTable.GetString514(), StringTable.GetString515(), StringTable.GetString268(),
                StringTable.GetString516(), StringTable.GetString517(), StringTable.GetString518(), StringTable.GetString519(), StringTable.GetString520(),
                StringTable.GetString521(), StringTable.GetString522(), StringTable.GetString523(), StringTable.GetString524(), StringTable.GetString525(),
                StringTable.GetString526(), StringTable.GetString527(), StringTable.GetString528(), StringTable.GetString529(), StringTable.GetString530(),
                StringTable.GetString531(), StringTable.GetString532(), StringTable.GetString533(), StringTable.GetString534(), StringTable.GetString535(),
                StringTable.GetString536(), StringTable.GetString537(), StringTable.GetString291(), StringTable.GetString538(), StringTable.GetString539(),
                StringTable.GetString540(), StringTable.GetString541(), StringTable.GetString542(), StringTable.GetString543(), StringTable.GetString544(),
                StringTable.GetString545(), StringTable.GetString546(), StringTable.GetString547(), StringTable.GetString548(), StringTable.GetString549(),
                StringTable.GetString550(), StringTable.GetString551(), StringTable.GetString552(), StringTable.GetString553(), StringTable.GetString554(),
                StringTable.GetString555(), StringTable.GetString556(), StringTable.GetString557(), StringTable.GetString558(), StringTable.GetString559(),
                StringTable.GetString560(), StringTable.GetString561(), StringTable.GetString562(), StringTable.GetString563(), StringTable.GetString564(),
                StringTable.GetString565(), StringTable.GetString566(), StringTable.GetString567(), StringTable.GetString568(), StringTable.GetString569(),
                StringTable.GetString570(), StringTable.GetString571(), StringTable.GetString572()
            }),
            [StringTable.GetString63()] = MakeLanguage(new[]
            {
                StringTable.GetString573(), StringTable.GetString574(), StringTable.GetString575(), StringTable.GetString576(), StringTable.GetString268(),
                StringTable.GetString577(), StringTable.GetString578(), StringTable.GetString579(), StringTable.GetString580(), StringTable.GetString581(),
                StringTable.GetString582(), StringTable.GetString583(), StringTable.GetString584(), StringTable.GetString585(), StringTable.GetString586(),
                StringTable.GetString587(), StringTable.GetString588(), StringTable.GetString589(), StringTable.GetString590(), StringTable.GetString591(),
                StringTable.GetString592(), StringTable.GetString593(), StringTable.GetString594(), StringTable.GetString595(), StringTable.GetString596(),
                StringTable.GetString597(), StringTable.GetString598(), StringTable.GetString291(), StringTable.GetString599(), StringTable.GetString600(),
                StringTable.GetString601(), StringTable.GetString602(), StringTable.GetString603(), StringTable.GetString604(), StringTable.GetString605(),
                StringTable.GetString606(), StringTable.GetString607(), StringTable.GetString608(), StringTable.GetString609(), StringTable.GetString610(),
                StringTable.GetString611(), StringTable.GetString612(), StringTable.GetString613(), StringTable.GetString614(), StringTable.GetString615(),
                StringTable.GetString616(), StringTable.GetString617(), StringTable.GetString618(), StringTable.GetString619(), StringTable.GetString620(),
                StringTable.GetString621(), StringTable.GetString622(), StringTable.GetString623(), StringTable.GetString624(), StringTable.GetString625(),
                StringTable.GetString626(), StringTable.GetString627(), StringTable.GetString628(), StringTable.GetString629(), StringTable.GetString630(),
                StringTable.GetString631(), StringTable.GetString632(), StringTable.GetString633()
            }),
            [StringTable.GetString72()] = MakeLanguage(new[]
            {
                StringTable.GetString264(), StringTable.GetString634(), StringTable.GetString635(), StringTable.GetString267(), StringTable.GetString268(),
                StringTable.GetString636(), StringTable.GetString637(), StringTable.GetString638(), StringTable.GetString639(), StringTable.GetString640(),
                StringTable.GetString641(), StringTable.GetString642(), StringTable.GetString643(), StringTable.GetString644(), StringTable.GetString645(),
                StringTable.GetString646(), StringTable.GetString647(), StringTable.GetString648(), StringTable.GetString649(), StringTable.GetString650(),
                StringTable.GetString651(), StringTable.GetString652(), StringTable.GetString653(), StringTable.GetString654(), StringTable.GetString655(),
                StringTable.GetString656(), StringTable.GetString657(), StringTable.GetString291(), StringTable.GetString658(), StringTable.GetString659(),
                StringTable.GetString660(), StringTable.GetString661(), StringTable.GetString662(), StringTable.GetString663(), StringTable.GetString664(),
                StringTable.GetString665(), StringTable.GetString666(), StringTable.GetString667(), StringTable.GetString668(), StringTable.GetString669(),
                StringTable.GetString670(), StringTable.GetString671(), StringTable.GetString672(), StringTable.GetString673(), StringTable.GetString674(),
                StringTable.GetString675(), StringTable.GetString676(), StringTable.GetString677(), StringTable.GetString678(), StringTable.GetString679(),
                StringTable.GetString680(), StringTable.GetString681(), StringTable.GetString682(), StringTable.GetString683(), StringTable.GetString684(),
                StringTable.GetString685(), StringTable.GetString686(), StringTable.GetString687(), StringTable.GetString688(), StringTable.GetString689(),
                StringTable.GetString690(), StringTable.GetString691(), StringTable.GetString692()
            })
        };

        // Each array has 17 entries in a shared order, so a position means the same word in every
        // language. The first two keys map to arrays built from identical entries, so both give
        // the same wording. Some arrays repeat an entry at neighbouring positions on purpose,
        // which keeps the count at 17. An edit there must keep both slots.
        SubscriptionWords = new()
        {
            [StringTable.GetString13()] = new[]
            {
                StringTable.GetString693(), StringTable.GetString694(), StringTable.GetString695(), StringTable.GetString696(), StringTable.GetString697(),
                StringTable.GetString698(), StringTable.GetString699(), StringTable.GetString700(), StringTable.GetString701(), StringTable.GetString702(),
                StringTable.GetString214(), StringTable.GetString703(), StringTable.GetString704(), StringTable.GetString705(), StringTable.GetString706(),
                StringTable.GetString707(), StringTable.GetString708()
            },
            [StringTable.GetString18()] = new[]
            {
                StringTable.GetString693(), StringTable.GetString694(), StringTable.GetString695(), StringTable.GetString696(), StringTable.GetString697(),
                StringTable.GetString698(), StringTable.GetString699(), StringTable.GetString700(), StringTable.GetString701(), StringTable.GetString702(),
                StringTable.GetString214(), StringTable.GetString703(), StringTable.GetString704(), StringTable.GetString705(), StringTable.GetString706(),
                StringTable.GetString707(), StringTable.GetString708()
            },
            [StringTable.GetString19()] = new[]
            {
                StringTable.GetString709(), StringTable.GetString710(), StringTable.GetString711(), StringTable.GetString712(), StringTable.GetString713(),
                StringTable.GetString714(), StringTable.GetString715(), StringTable.GetString716(), StringTable.GetString717(), StringTable.GetString718(),
                StringTable.GetString719(), StringTable.GetString720(), StringTable.GetString721(), StringTable.GetString722(), StringTable.GetString723(),
                StringTable.GetString724(), StringTable.GetString725()
            },
            [StringTable.GetString27()] = new[]
            {
                StringTable.GetString726(), StringTable.GetString727(), StringTable.GetString728(), StringTable.GetString729(), StringTable.GetString730(),
                StringTable.GetString731(), StringTable.GetString732(), StringTable.GetString733(), StringTable.GetString734(), StringTable.GetString735(),
                StringTable.GetString736(), StringTable.GetString737(), StringTable.GetString738(), StringTable.GetString739(), StringTable.GetString740(),
                StringTable.GetString741(), StringTable.GetString742()
            },
            [StringTable.GetString35()] = new[]
            {
                StringTable.GetString743(), StringTable.GetString744(), StringTable.GetString745(), StringTable.GetString746(), StringTable.GetString747(),
                StringTable.GetString748(), StringTable.GetString749(), StringTable.LookupString750(), StringTable.GetString701(), StringTable.LookupString751(),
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
                StringTable.LookupString780(), StringTable.LookupString781(), StringTable.LookupString782(), StringTable.GetString701(), StringTable.LookupString783(),
                StringTable.LookupString784(), StringTable.LookupString785(), StringTable.LookupString786(), StringTable.LookupString787(), StringTable.LookupString788(),
                StringTable.LookupString789(), StringTable.LookupString790()
            },
            [StringTable.GetString63()] = new[]
            {
                StringTable.LookupString791(), StringTable.LookupString792(), StringTable.LookupString793(), StringTable.LookupString793(), StringTable.LookupString794(),
                StringTable.LookupString795(), StringTable.LookupString796(), StringTable.LookupString797(), StringTable.GetString701(), StringTable.LookupString798(),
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

        // Each array has 9 entries in a shared order, and the first two keys again carry identical
        // contents. A new language needs a 9-entry array in this order here and a 17-entry array
        // in the table above. If either is missing, a lookup for that language in that table finds
        // no entry.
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

        // One HttpClient is shared for the process lifetime instead of being created per request,
        // which keeps connections reused. Any request that takes longer than 25 seconds is
        // cancelled by the client and surfaces as a TaskCanceledException to the caller.
        CheckoutHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(25) };
        // Both endpoints are read once at type initialisation. Changing the stored strings has no
        // effect until the application restarts.
        CheckoutEndpoint = StringTable.LookupString892();
        LicenseEndpoint = StringTable.LookupString893();
    }

    /// <summary>
    /// The context is passed by ref, so this method works on the caller's copy rather than a
    /// duplicate.
    /// </summary>
    private static void UpdateProgress(int value, ref ProgressContext context)
    {
        // With no job attached, progress updates are dropped silently, so callers may report
        // progress before a job exists without checking.
        if (context.progressJob == null)
        {
            return;
        }

        // Progress and StatusText are set together so the number and the text never disagree. The
        // text is a fixed prefix, the value, then a fixed suffix; for a value of 40 it reads
        // prefix + "40" + suffix. The value is not clamped, so out-of-range numbers appear as
        // given.
        context.progressJob.Progress = value;
        context.progressJob.StatusText = $"{StringTable.LookupString896()}{value}{StringTable.GetString166()}";
    }

    /// <summary>
    /// Only the item whose index equals the last position of the current artwork list is marked
    /// active. With 3 items, only index 2 gets IsActive = true. The list is fetched again on every
    /// call, so the count reflects the list at that moment. With an empty list the last position is
    /// -1 and no index matches.
    /// </summary>
    private PreviewArtworkSnapshot CreateSnapshot(PreviewArtworkItem item, int index)
    {
        // The snapshot copies plain values, so later moves or resizes of the item do not change a
        // snapshot already taken.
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
    /// The tolerance is inclusive on both sides. With target 128 and the default of 3, every value
    /// from 125 to 131 passes.
    /// </summary>
    internal static bool IsWithinTolerance(byte value, int target, int tolerance = 3)
    {
        // The byte is promoted to int before subtracting, so the difference can be negative and
        // never wraps. For example, value 2 with target 250 gives 248, not a wrapped byte. A
        // negative tolerance makes every call return false.
        return Math.Abs(value - target) <= tolerance;
    }

    /// <summary>
    /// This holds one preview edit. Being a record, two states compare equal only when the source
    /// and all five numbers match. The backing fields make the init accessors the only way to set a
    /// value after construction.
    /// </summary>
    private sealed record PreviewEditState(BitmapSource Source, double Left, double Top, double Width, double Height, double Rotation)
    {
        private readonly BitmapSource source = Source;
        private readonly double left = Left;
        private readonly double top = Top;
        private readonly double width = Width;
        private readonly double height = Height;
        private readonly double rotation = Rotation;

        /// <summary>
        /// These init accessors run only during object initialisation or a with-expression. After
        /// that the state cannot change, so a held state stays valid as an undo point.
        /// </summary>
        public BitmapSource Source { get => source; init => source = value; }
        public double Left { get => left; init => left = value; }
        public double Top { get => top; init => top = value; }
        public double Width { get => width; init => width = value; }
        public double Height { get => height; init => height = value; }
        public double Rotation { get => rotation; init => rotation = value; }
    }

    /// <summary>
    /// This pairs a printer key with the name shown to the user and the profile file name. Record
    /// equality compares all three strings, so two options with the same display name but different
    /// files stay distinct.
    /// </summary>
    private sealed record IccProfileOption(string PrinterKey, string DisplayName, string FileName)
    {
        private readonly string printerKey = PrinterKey;
        private readonly string displayName = DisplayName;
        private readonly string fileName = FileName;

        public string PrinterKey { get => printerKey; init => printerKey = value; }
        public string DisplayName { get => displayName; init => displayName = value; }
        public string FileName { get => fileName; init => fileName = value; }

        /// <summary>
        /// Lists and combo boxes that show the object directly display only DisplayName. Two
        /// options with the same display name look identical in the list even though their files
        /// differ.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }

    /// <summary>
    /// Each channel starts at 50 until a real reading replaces it. The setters do not clamp, so any
    /// range check must happen in the code that assigns them.
    /// </summary>
    private sealed class InkLevelState
    {
        public double Cyan { get; set; } = 50d;
        public double Yellow { get; set; } = 50d;
        public double Magenta { get; set; } = 50d;
        public double Black { get; set; } = 50d;
    }

    private sealed partial record PreviewArtworkItem
    {
        private readonly double left;
        private readonly double top;
        private readonly double width;
        private readonly double height;
        private readonly double rotationDegrees;

        /// <summary>
        /// The parameter names match the property names, so named arguments read the same as the
        /// properties. Each value goes straight into the readonly field with no validation, so a
        /// zero or negative width or height is stored as given.
        /// </summary>
        public PreviewArtworkItem(double Left, double Top, double Width, double Height, double RotationDegrees)
        {
            left = Left;
            top = Top;
            width = Width;
            height = Height;
            rotationDegrees = RotationDegrees;
        }

        /// <summary>
        /// After construction only a with-expression can change these values. That produces a new
        /// item and leaves the original, and any snapshot taken from it, untouched.
        /// </summary>
        public double Left { get => left; init => left = value; }
        public double Top { get => top; init => top = value; }
        public double Width { get => width; init => width = value; }
        public double Height { get => height; init => height = value; }
    }
}
