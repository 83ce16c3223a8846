/*
 * Integration tests that build frmMain on a fresh temp watched folder, drop request files into it
 * and check the log, the printed PDFs and what happens to each file. The constructor sets every
 * setting in memory and Dispose reloads them. A shared log4net MemoryAppender captures messages.
 * WaitFor pumps Windows messages so the form's timer and dialogs run on the test thread. Tests run
 * one at a time because they share Settings.Default, the log and the PDF folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DordaTro;
using DordaTro.Properties;
using log4net.Appender;
using log4net.Config;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// frmMain を設定して起動し、監視フォルダにファイルを置いて結果を見る
public class frmMainTests : IDisposable
{
    /// <summary>
    /// Attached once in the static constructor and cleared per test, so Logged shows only the
    /// current test's messages.
    /// </summary>
    static readonly MemoryAppender log = new MemoryAppender();
    /// <summary>
    /// Printed looks here for output of the printer named PDF. If HOME is unset, Path.Combine gets
    /// null and type initialisation throws.
    /// </summary>
    static readonly string pdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
    /// <summary>
    /// A new unique path for each test instance. It is not created here;
    /// Start_MakesAndWatchesFolder checks that frmMain creates it.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "dordatro-" + Guid.NewGuid().ToString("N"));
    static frmMainTests() { BasicConfigurator.Configure(log); }

    /// <summary>
    /// These changes are in memory only; Dispose's Reload drops them and rereads user.config.
    /// </summary>
    public frmMainTests()
    {
        log.Clear();
        Settings.Default.CheckDirectory = folder;
        Settings.Default.CustomID = "sample";
        Settings.Default.PrinterName = "PDF";
        Settings.Default.PreviewFlag = false;
        Settings.Default.BarcodePattern = "1";
    }

    public void Dispose()
    {
        Settings.Default.Reload();
    }

    static string Logged
    {
        // Also passed as the assert message, so a timeout shows what was logged.
        get { return string.Join("\n", log.GetEvents().Select(e => e.RenderedMessage)); }
    }

    // メッセージを処理しながら待つ (frmMain のタイマーもここで動く)
    static bool WaitFor(Func<bool> done, int seconds = 60)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            // Returns false instead of throwing, so the caller decides how to report the timeout.
            if (watch.Elapsed.TotalSeconds > seconds) return false;
            // Without DoEvents, frmMain's timer ticks and dialogs would not run while the test
            // thread waits.
            Application.DoEvents();
            Thread.Sleep(100);
        }
        return true;
    }

    // 開いた画面 (プレビュー、メッセージボックス) を待って閉じる
    static void CloseForm(Func<Form, bool> which)
    {
        Form form = null;
        // form is captured inside the predicate, so after a successful wait it holds the match.
        Assert.True(WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(which)) != null));
        // Close runs through Invoke on the thread that owns the form.
        form.Invoke((Action)form.Close);
    }

    static string Sample(string customID = "sample")
    {
        // Replace needs this exact spacing; if the sample is formatted differently, the Custom_ID
        // silently stays "sample".
        return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seikyusho.json")).Replace("\"Custom_ID\": \"sample\"", "\"Custom_ID\": \"" + customID + "\"");
    }

    // 書き終えたファイルを移して置く (Mono では作成直後に開けてしまい、空のまま読まれることがある)
    string Drop(string text, string folderPath = null, string name = "in.json")
    {
        var path = Path.Combine(folderPath ?? folder, name);
        var written = Path.GetTempFileName();
        File.WriteAllText(written, text);
        // File.Move throws if the target exists, so several drops into one folder need different
        // names, as FilesAtOnce gives them.
        File.Move(written, path);
        return path;
    }

    // 監視フォルダに置いた請求書が PDF プリンターで印刷されるまで待ち、PDF ごとの文字を返す (ページは \f で区切られる)
    static string[] Printed(Action drop, int count = 1)
    {
        Directory.CreateDirectory(pdfFolder);
        // The snapshot taken before dropping lets earlier PDFs be ignored.
        var before = Directory.GetFiles(pdfFolder);
        drop();
        string[] texts = null;
        Assert.True(WaitFor(() =>
        {
            texts = Directory.GetFiles(pdfFolder).Except(before).Select(pdf =>
            {
                // The "-" argument sends the text to stdout, and pdftotext marks each page break
                // with a form feed. The tool must be on PATH.
                var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                var text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }).ToArray();
            // Each poll re-reads every new PDF. The wait ends only when there are exactly count
            // files and each holds the last barcode line, not just when a file exists.
            return texts.Length == count && texts.All(text => text.Contains("OcrRight"));
        }), Logged);
        return texts;
    }

    [Fact]
    public void Start_MakesAndWatchesFolder()
    {
        // Constructing the form without showing it is enough for these folders and the watch to
        // start.
        using (new frmMain())
        {
            Assert.True(Directory.Exists(folder));
            Assert.True(Directory.Exists(Path.Combine(Application.StartupPath, "error")));
            Assert.Contains("Watch Start", Logged);
        }
    }

    [Theory]
    [InlineData("1", "Barcode: (200100|PVVPPY)", "Ocr1: 0", "OcrLeft: 200100", "OcrRight: 066009")]
    [InlineData("2", "Barcode: (200600|PVVPPT)", "Ocr1: 0", "OcrLeft: 200600", "OcrRight: 066004")]
    public void MarkedFile_IsPrintedAndDeleted(string pattern, params string[] barcode)
    {
        // Patterns 1 and 2 give different barcode text from the same sample.
        Settings.Default.BarcodePattern = pattern;
        using (new frmMain())
        {
            string path = null;
            var text = Printed(() => path = Drop(Sample()))[0];
            foreach (var expected in barcode.Concat(new[] {
                "Name: 山田", "InvoiceNumber: 000123", "Perform_Date: 令和06年01月15日", "IssuedDate: 令和06年01月20日",
                "Details[0,0]: 初診料", "Details[0,1]: ２９１点", "Details[9,2]: ４，０００円", "Details[15,0]: その他",
                "Total_Point: ２，０００点", "Total_Me_Money: ６，０００円", "Tax_In_Total_Me_Money: ０円", "Etc[0,1]: １，１００円", "Etc[9,1]: 円", "Ad_Money: ５００円", "Total_Ac_Money: ６，６００円",
                "HospitalName: さくら医院", "さくらビル２階", "HospitalPhoneNumber: 電話", "03-1234-5678", "Memo[1,0]: 領収書は大切に保管してください" }))
            {
                // Lines follow PrintControl's "name: value" output, with table cells written as
                // Name[row,column].
                Assert.Contains(expected, text);
            }
            Assert.True(WaitFor(() => !File.Exists(path)));
        }
    }

    [Fact]
    public void FilesAtOnce_EachFormOnItsOwnPage()
    {
        // 2 フォームのファイル (2 つ目は Ad_Money2 が空) と 1 フォームのファイルを同時に置く
        var forms = Sample().Split(new[] { "\"Forms\": [" }, StringSplitOptions.None);
        // Relies on the closing bracket of Forms being the last ']' in the sample.
        var form = forms[1].Substring(0, forms[1].LastIndexOf(']'));
        // The second form gets ID 0005678 and an empty Ad_Money2. The expectations below show its
        // Ad_Money falling from ５００円 to ３００円, so Ad_Money2's 200 counts toward it.
        var two = forms[0] + "\"Forms\": [" + form + "," + form.Replace("0001234", "0005678").Replace("\"Ad_Money2\": \"200\"", "\"Ad_Money2\": \"\"") + "]}";
        using (new frmMain())
        {
            // Both files are dropped at about the same time, and two PDFs are expected, one for
            // each file.
            var texts = Printed(() => Parallel.Invoke(() => Drop(two, name: "two.json"), () => Drop(Sample().Replace("0001234", "0009999"), name: "one.json")), 2);
            var pages = texts.Single(text => text.Contains("0005678")).Split('\f');
            Assert.Contains("ID: 0001234", pages[0]);
            Assert.Contains("Ad_Money: ５００円", pages[0]);
            Assert.Contains("ID: 0005678", pages[1]);
            Assert.Contains("Ad_Money: ３００円", pages[1]);
            // No data from the second form may leak onto the first page, or from one file into the
            // other.
            Assert.DoesNotContain("0005678", pages[0]);
            Assert.Contains("ID: 0009999", texts.Single(text => !text.Contains("0005678")));
            Assert.DoesNotContain("0001234", texts.Single(text => !text.Contains("0005678")));
        }
    }

    [Fact]
    public void PreviewFlag_ShowsPageInPreview()
    {
        Settings.Default.PreviewFlag = true;
        using (new frmMain())
        {
            var path = Drop(Sample());
            // プレビューがページを描くまで待ってから閉じる
            Assert.True(WaitFor(() => Logged.Contains("Printing Patient Number 0001234")), Logged);
            CloseForm(f => f is PrintPreviewDialog);
            Assert.True(WaitFor(() => !File.Exists(path)));
            Assert.Contains("Preview Mode", Logged);
        }
    }

    [Fact]
    public void UnmarkedFile_IsDeletedUnprinted()
    {
        using (new frmMain())
        {
            // A Custom_ID that differs from the setting makes frmMain delete the file unprinted.
            var path = Drop(Sample("other"));
            Assert.True(WaitFor(() => !File.Exists(path)));
            Assert.Contains("印刷対象外", Logged);
            Assert.DoesNotContain("Print Mode", Logged);
        }
    }

    [Fact]
    public void FileNotPrintable_StaysOrMovesToError()
    {
        // 帳票ファイルがない: メッセージを出し、ファイルは残る
        Settings.Default.CustomID = "missing";
        using (new frmMain())
        {
            var path = Drop(Sample("missing"));
            // The message box must be closed for the test to go on; it fails if none appears
            // within 60 seconds.
            CloseForm(f => f.Text == common.ConstString.APPLICATION_NAME);
            Assert.True(File.Exists(path));
        }
        // 書き手が開いたままのファイル: error フォルダへ移し、メッセージを出す
        var locked = Path.Combine(folder + "2", Path.GetFileName(folder) + ".json");
        // This second frmMain watches a separate folder, so the first run's leftover file is not
        // picked up again.
        Settings.Default.CheckDirectory = Path.GetDirectoryName(locked);
        Settings.Default.CustomID = "sample";
        var written = Path.GetTempFileName();
        using (new frmMain())
        using (new FileStream(written, FileMode.Open, FileAccess.Write, FileShare.None))
        {
            // The FileShare.None write handle stays open while the file moves into the folder and
            // until the message is closed, so frmMain meets a file it cannot open.
            File.Move(written, locked);
            CloseForm(f => f.Text == common.ConstString.APPLICATION_NAME);
        }
        // The moved file keeps its name under the error folder beside the executable.
        Assert.True(File.Exists(Path.Combine(Application.StartupPath, "error", Path.GetFileName(locked))));
        Assert.False(File.Exists(locked));
    }

    [Fact]
    public void SettingsScreen_SavesAndTimerPicksUp()
    {
        // The folder is created beforehand; the settings screen does not create it.
        var newFolder = Directory.CreateDirectory(folder + "new").FullName;
        Settings.Default.CustomID = "other";
        using (new frmMain())
        {
            // キャンセルは何も変えない
            using (var settings = new frmSettings())
            {
                settings.Show();
                // Controls["…"] finds the controls by the names set in the designer.
                Assert.Equal(folder, settings.Controls["txtCheckDirectory"].Text);
                settings.Controls["txtCustomID"].Text = "changed";
                ((Button)settings.Controls["btnCancel"]).PerformClick();
                // Cancel must leave Settings.Default unchanged even though the text box was
                // edited.
                Assert.Equal("other", Settings.Default.CustomID);
            }
            using (var settings = new frmSettings())
            {
                // Save writes user.config, so later Reloads see these values; each test's
                // constructor still overwrites all five settings.
                settings.Show();
                settings.Controls["txtCheckDirectory"].Text = newFolder;
                settings.Controls["txtCustomID"].Text = "sample";
                ((CheckBox)settings.Controls["chkPreviewFlag"]).Checked = true;
                ((ComboBox)settings.Controls["cmbBarcodePattern"]).SelectedItem = "2";
                ((Button)settings.Controls["btnSave"]).PerformClick();
            }
            // 保存した値を読み直す (再起動後と同じ)
            Settings.Default.Reload();
            // PrinterName stays "PDF" because the text box was loaded with it and left unedited.
            Assert.Equal(new object[] { newFolder, "sample", "PDF", true, "2" }, new object[] {
                Settings.Default.CheckDirectory, Settings.Default.CustomID, Settings.Default.PrinterName, Settings.Default.PreviewFlag, Settings.Default.BarcodePattern });

            // 5 秒以内にタイマーが新しいフォルダと CustomID を使う
            Assert.True(WaitFor(() => Logged.Contains("Change CustomID"), 10));
            // PreviewFlag is now true, so the file opens a preview that must be closed before it
            // is deleted.
            var path = Drop(Sample(), newFolder);
            Assert.True(WaitFor(() => Logged.Contains("Printing Patient Number 0001234")), Logged);
            CloseForm(f => f is PrintPreviewDialog);
            Assert.True(WaitFor(() => !File.Exists(path)));
        }
    }
}
