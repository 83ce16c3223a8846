/*
 * Watches a configured folder for new JSON files and prints each one through a report layout file
 * chosen by CustomID. When a file appears, OnCreated waits until it can open the file exclusively,
 * reads the text, checks that it holds a marker built from CustomID, loads the .rpr layout,
 * matches paper size and orientation, then previews or prints. printDocument1_PrintPage
 * deserializes the text again on each page and fills one form per page, with _formIndex carrying
 * the position between pages. A five-second timer compares cached settings with saved ones and
 * rebuilds the watcher or the layout path. Processed files are deleted, and failed ones are moved
 * to an error folder.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using Newtonsoft.Json;
using common;
using System.Text;

namespace DordaTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The logger name comes from the declaring type, found through reflection, so log lines
        /// are tagged with this form's class.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Layout file under the startup folder's report directory, named by CustomID; it stays
        /// empty when no CustomID is set, so the File.Exists check in OnCreated fails.
        /// </summary>
        private string _reportFilePath;
        /// <summary>
        /// Cached copy of the setting; timer1_Tick compares it with the saved value, and OnCreated
        /// uses it to build the marker string looked for in each file.
        /// </summary>
        private string _CustomID;
        /// <summary>
        /// Cached copy of the watch folder setting, compared on each timer tick to detect a change.
        /// </summary>
        private string _targetFolderPath;
        /// <summary>
        /// Text of the file being processed; OnCreated writes it, and printDocument1_PrintPage
        /// reads it for every page.
        /// </summary>
        private string _jsonTxt;
        /// <summary>
        /// It is raised before a form is filled, so a form that throws is not tried again within
        /// the same job.
        /// </summary>
        private int _formIndex;   // 次のページに印刷するフォームの位置
        /// <summary>
        /// FileSystemWatcher raises Created on thread-pool threads when no synchronizing object is
        /// set, so two files arriving together would otherwise overwrite _jsonTxt and _formIndex
        /// during a job.
        /// </summary>
        private readonly object _printLock = new object();   // 監視スレッドごとの処理を1件ずつにする

        /// <summary>
        /// Null while no folder is configured; ChangePathWatcher disposes it and replaces it when
        /// the folder setting changes.
        /// </summary>
        private FileSystemWatcher watcher { get; set; }

        /// <summary>
        /// Reads the settings, builds the layout path, ensures the error folder exists, creates the
        /// watch folder if needed, and starts the watcher and the timer.
        /// </summary>
        public frmMain()
        {
            // Must run first because timer1 and the print components used below are created there.
            InitializeComponent();

            try
            {
                // 監視対象のフォルダを取得
                _targetFolderPath = Properties.Settings.Default.CheckDirectory;
                _CustomID = Properties.Settings.Default.CustomID;

                // 帳票ファイルパスを設定

                if (!String.IsNullOrEmpty(_CustomID))
                {
                    // Path.Combine joins the startup folder, the report directory constant and the
                    // CustomID plus ".rpr"; a CustomID of "100" gives a file named 100.rpr.
                    _reportFilePath =
                        Path.Combine(Application.StartupPath, common.ConstString.JSON_REPORT_DIRECTORY_NAME, _CustomID + ".rpr");
                }
                else
                {
                    // With an empty path, every new file triggers the missing layout message and
                    // stays in the watch folder.
                    _reportFilePath = string.Empty;
                }

                //エラーDir作成
                if (Directory.Exists(Path.Combine(Application.StartupPath, common.ConstString.ERROR_DIRECTORY_NAME)) == false)
                {
                    // Created in advance so that FileMoveToErrorDirectory has a target, although
                    // that method also checks for it.
                    Directory.CreateDirectory(Path.Combine(Application.StartupPath, common.ConstString.ERROR_DIRECTORY_NAME));
                }

                // 監視対象ディレクトリが指定されていない場合は終了
                if (String.IsNullOrEmpty(_targetFolderPath))
                {
                    // The timer still starts, so setting a folder later begins watching through
                    // ChangePathWatcher.
                    watcher = null;
                }
                else
                {

                    // 監視対象のフォルダがない場合は自動で作成する
                    if (!Directory.Exists(_targetFolderPath))
                    {
                        // At startup a missing folder is created, unlike ChangePathWatcher, which
                        // reports it and stops.
                        Directory.CreateDirectory(_targetFolderPath);
                    }

                    // Only names ending in .json raise events; other files in the folder are
                    // ignored.
                    watcher = new FileSystemWatcher(_targetFolderPath, "*.json");

                    // FileSystemWatcher のプロパティを初期化する
                    // 最終書き込み、ファイル作成、ファイル削除を検知
                    watcher.NotifyFilter = NotifyFilters.FileName |
                                           NotifyFilters.DirectoryName |
                                           NotifyFilters.LastWrite |
                                           NotifyFilters.LastAccess;

                    // イベントを紐づける
                    watcher.Created += new FileSystemEventHandler(OnCreated);
                    // The Deleted and Renamed handlers are empty, so only Created leads to any
                    // work.
                    watcher.Deleted += new FileSystemEventHandler(OnDeleted);
                    watcher.Renamed += new RenamedEventHandler(OnRenamed);

                    //Watcher有効
                    watcher.EnableRaisingEvents = true;

                    logger.Info("Watch Start");
                }

                // Ticks run on the UI thread, so a folder or CustomID saved in the settings dialog
                // takes effect within about five seconds.
                timer1.Interval = 5000; // ディレクトリ変更とCustomID監視
                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                // Setup errors are only logged, and the form still opens; an exception before the
                // timer line leaves the timer off, so settings are never re-read.
                logger.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty; all setup is done in the constructor.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {

        }

        //新規ファイルが作られた時に発生
        private void OnCreated(object sender, FileSystemEventArgs e)
        {

            // These four values are filled by reference from the loaded layout in GetPaperInfo.
            PaperKind paperkind = default(PaperKind);
            float fPageWidth = 0;
            float fPageHeight = 0;
            bool blnLandScape = false;
            // Never changed, so the file is deleted whenever the try block reaches its end.
            bool DeleteFlag = true;
            string fullPath = string.Empty;

            // _jsonTxt、帳票、printDocument1 は共有のため、同時に作られたファイルは順に処理する
            lock (_printLock)
            try
            {
                // Everything below runs on the watcher thread while it holds _printLock.
                logger.Info("Process Start");
                //帳票ファイルの存在チェック
                if (File.Exists(_reportFilePath) == false)
                {
                    // Returning here leaves the JSON file in the watch folder, neither deleted nor
                    // moved.
                    MessageBox.Show("レポートファイルが存在しません。", ConstString.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 変更されたファイルをチェック
                fullPath = e.FullPath;
                // This is cleared per file because printDocument1_PrintPage reads the field rather
                // than a parameter. The lock above keeps another file from changing it while this
                // one prints.
                _jsonTxt = string.Empty;

                // The writer may still hold the file when Created fires, so this retries until an
                // exclusive open succeeds.
                if (IsCreateCompleted(fullPath) == true)
                {
                    // JSONファイルを読み込む
                    using (StreamReader sr = new StreamReader(fullPath, Encoding.GetEncoding("UTF-8")))
                    {
                        // The whole file is read as UTF-8 into the shared field.
                        _jsonTxt = sr.ReadToEnd();
                    }
                }
                else
                {
                    // The file is moved to the error folder, and processing goes on to the marker
                    // check with _jsonTxt still empty.
                    FileMoveToErrorDirectory(fullPath);
                    MessageBox.Show("JSONファイルの読み込みに失敗しました。", ConstString.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logger.Error("JSONファイルオープン失敗");
                }

                // This is a plain substring test on the raw text, not a parsed field. Files
                // without the marker are only logged here and are then deleted below.
                if (!_jsonTxt.Contains(string.Format(common.ConstString.JSON_FORMID_CUSTOMID, _CustomID)))
                {
                    logger.Info("印刷対象外");
                }
                else
                {
                    //帳票セット
                    printControl1.OpenFile(_reportFilePath);
                    // Paper kind, size and orientation come from the layout file just opened.
                    printControl1.GetPaperInfo(ref paperkind, ref fPageWidth, ref fPageHeight, ref blnLandScape);
                    printDocument1.PrinterSettings.PrinterName = Properties.Settings.Default.PrinterName;

                    // Takes the first printer paper size whose Kind equals the layout's kind; if
                    // none match, the printer's default size stays in place.
                    foreach (PaperSize pkind in printDocument1.PrinterSettings.PaperSizes)
                    {
                        if (pkind.Kind == paperkind)
                        {
                            printDocument1.DefaultPageSettings.PaperSize = pkind;
                            break;
                        }
                    }

                    printDocument1.DefaultPageSettings.Landscape = blnLandScape;
                    // In either mode printDocument1_PrintPage is raised once per page until
                    // HasMorePages is false.
                    if (Properties.Settings.Default.PreviewFlag)
                    {
                        logger.Info("Preview Mode");
                        //印刷プレビュー
                        printPreviewDialog1.StartPosition = FormStartPosition.CenterScreen;
                        printPreviewDialog1.Size = new System.Drawing.Size(1024, 768);
                        printPreviewDialog1.PrintPreviewControl.Zoom = 1.5;   //倍率
                        printPreviewDialog1.Document = printDocument1;
                        // ShowDialog blocks this watcher thread while it holds the lock, so other
                        // new files wait until the preview is closed.
                        printPreviewDialog1.ShowDialog(); //プレビュー表示
                    }
                    else
                    {
                        logger.Info("Print Mode");
                        //印刷実行
                        printDocument1.Print();
                    }
                }

                if (DeleteFlag)
                {
                    File.Delete(fullPath);
                }

                logger.Info("Finished");
            }
            catch (Exception ex)
            {
                // Any exception above shows a message, moves the file to the error folder and logs
                // it, instead of deleting the file.
                MessageBox.Show(ex.Message, ConstString.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileMoveToErrorDirectory(fullPath); // ERRORディレクトリにファイル退避
                logger.Error(ex.Message, ex);
            }
        }

        //新規ファイル名の変更時
        private void OnRenamed(object sender, RenamedEventArgs e)
        {

        }

        //ファイルを削除した時
        private void OnDeleted(object sender, FileSystemEventArgs e)
        {

        }

        //印刷
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The outer catch handles failures outside the per-form loop, such as text that does
            // not deserialize; HasMorePages then stays false and the job ends.
            try
            {
                //jsonをオブジェクトに
                JsonSerializerSettings settings = new JsonSerializerSettings()
                {
                    DefaultValueHandling = DefaultValueHandling.Populate
                };

                // Each page prints one form, starting at _formIndex. A form that fails is skipped
                // and the next one is drawn on the same page. HasMorePages stays set while forms
                // remain, and the position goes back to 0 when the job ends.
                var forms = JsonConvert.DeserializeObject<common.Json.SeikyushoJson>(_jsonTxt, settings).Forms;
                // With three forms, the first page prints index 0 and sets _formIndex to 1 with
                // more pages; the third page prints index 2, 3 < 3 is false, and the index goes
                // back to 0.
                foreach (var f in forms.Skip(_formIndex))
                {
                    // Counted before filling, so a failed form still advances the position.
                    _formIndex++;
                    try
                    {
                        logger.Info(string.Format("Printing Patient Number {0}", f.Data.Patient.ID));

                        printControl1.SetText("ID", f.Data.Patient.ID); //宛先ID
                        printControl1.SetText("Name", f.Data.Patient.Name); //宛先名
                        printControl1.SetText("KanaName", f.Data.Patient.KanaName ?? ""); //宛先カナ名
                        // Trim has no null guard here, so a missing invoice number throws and the
                        // inner catch skips the form.
                        printControl1.SetText("InvoiceNumber", f.Data.Invoice_Number.Trim()); //請求書番号
                        // Type 1 formats the date with the Japanese era name, a two-digit era
                        // year, month and day.
                        printControl1.SetText("Perform_Date", dateChange2JapaneseDate(f.Data.Perform_Date ?? "", 1)); //受診期間
                        printControl1.SetText("IssuedDate", dateChange2JapaneseDate(f.Data.IssuedDate ?? "", 1)); //発行日
                        printControl1.SetText("Insurance_Name", f.Data.Insurance_Name ?? ""); //保険名
                        printControl1.SetText("Insurance_Rate", f.Data.Insurance_Rate ?? ""); //負担割合

                        printControl1.SetText("Department_Name", f.Data.Department_Name ?? ""); //診療科名

                        //医療費明細
                        if (f.Data.Me != null)
                        {
                            // Exactly 16 rows are written by index; a list with fewer entries, or
                            // a null entry, throws and the form is skipped.
                            for (var i = 0; i < 16; i++)
                            {
                                printControl1.SetTableCellText("Details", i, 0, f.Data.Me[i].Name ?? ""); //項目名
                                // Arguments (1, 0) give full-width digits with 点, and (1, 1) give
                                // full-width digits with 円.
                                printControl1.SetTableCellText("Details", i, 1, this.ChangePriceFormat(f.Data.Me[i].Point ?? "", 1, 0)); // 点数 
                                printControl1.SetTableCellText("Details", i, 2, this.ChangePriceFormat(f.Data.Me[i].Money ?? "", 1, 1)); // 金額
                            }
                        }

                        printControl1.SetText("Total_Point", this.ChangePriceFormat(f.Data.Total_Point ?? "", 1, 0)); //医療費計_合計点数
                        printControl1.SetText("Ai_Money", this.ChangePriceFormat(f.Data.Ai_Money ?? "", 1, 1)); // 医療費明細_合計金額_医療費合計額
                        printControl1.SetText("Total_Me_Money", this.ChangePriceFormat(f.Data.Total_Me_Money ?? "", 1, 1)); //医療費計_医療費計総額
                        printControl1.SetText("Tax_In_Total_Me_Money", this.ChangePriceFormat(f.Data.Tax_In_Total_Me_Money ?? "", 1, 1)); //医療費計_税内訳

                        //診療科・指導科その他
                        if (f.Data.Oe_Etc != null)
                        {
                            // The same fixed-row rule as the details table applies, with 10 rows.
                            for (int i = 0; i < 10; i++)
                            {
                                printControl1.SetTableCellText("Etc", i, 0, f.Data.Oe_Etc[i].Name ?? ""); // 項目名
                                printControl1.SetTableCellText("Etc", i, 1, this.ChangePriceFormat(f.Data.Oe_Etc[i].Money ?? "", 1, 1)); //金額
                            }
                        }

                        printControl1.SetText("Total_Oe_Etc_Money", this.ChangePriceFormat(f.Data.Total_Oe_Etc_Money ?? "", 1, 1)); //診療科・指導科その他 合計  
                        printControl1.SetText("Tax_In_Total_Oe_Etc_Money", this.ChangePriceFormat(f.Data.Tax_In_Total_Oe_Etc_Money ?? "", 1, 1)); //診療科・指導科その他 税内訳

                        printControl1.SetText("Pi_Smoney", this.ChangePriceFormat(f.Data.Pi_Smoney ?? "", 1, 1)); //公費負担分

                        // Both parts must be plain integers. A missing or empty value counts as 0,
                        // but a non-numeric string throws, and the inner catch skips this form.
                        // The field is left blank unless the sum is positive. For example, "300"
                        // and "200" show as ５００円.
                        int money_add = int.Parse((String.IsNullOrEmpty(f.Data.Ad_Money1) ? "0" : f.Data.Ad_Money1)) + int.Parse((String.IsNullOrEmpty(f.Data.Ad_Money2) ? "0" : f.Data.Ad_Money2));
                        if (money_add > 0)
                        {
                            printControl1.SetText("Ad_Money", this.ChangePriceFormat(money_add.ToString(), 1, 1)); // ご負担いただく金額
                        }
                        else
                        {
                            printControl1.SetText("Ad_Money", string.Empty);
                        }
                        printControl1.SetText("Ac_Money", this.ChangePriceFormat(f.Data.Ac_Money ?? "", 1, 1)); //医療機関請求額
                        printControl1.SetText("Tax_In_Ac_Money", this.ChangePriceFormat(f.Data.Tax_In_Ac_Money ?? "", 1, 1)); //医療機関請求額 税内訳

                        //前回　合計請求額
                        printControl1.SetText("Last_Ac_Money", this.ChangePriceFormat(f.Data.Last_Ac_Money ?? "", 1, 1));
                        // 合計請求額
                        printControl1.SetText("Total_Ac_Money", this.ChangePriceFormat(f.Data.Total_Ac_Money ?? "", 1, 1));

                        //今回入金額
                        printControl1.SetText("Ic_Money", this.ChangePriceFormat(f.Data.Ic_Money ?? "", 1, 1));

                        //備考
                        printControl1.SetText("Caution", f.Data.Caution);

                        //施設情報（住所）
                        string address = f.Data.Hospital.Address[0];
                        // Address needs at least three entries. The first is always used, and the
                        // second and third are added on new lines only when not empty, so ["A",
                        // "", "C"] becomes A, a line break, then C.
                        if (!String.IsNullOrEmpty(f.Data.Hospital.Address[1]))
                        {
                            address += Environment.NewLine + f.Data.Hospital.Address[1];
                        }
                        if (!String.IsNullOrEmpty(f.Data.Hospital.Address[2]))
                        {
                            address += Environment.NewLine + f.Data.Hospital.Address[2];
                        }
                        printControl1.SetText("HospitalAddress", address);

                        //施設情報（名称）
                        var hospitalName = f.Data.Hospital.Name[0];
                        // Built the same way as the address, from the first three name entries.
                        if (!String.IsNullOrEmpty(f.Data.Hospital.Name[1]))
                        {
                            hospitalName += Environment.NewLine + f.Data.Hospital.Name[1];
                        }
                        if (!String.IsNullOrEmpty(f.Data.Hospital.Name[2]))
                        {
                            hospitalName += Environment.NewLine + f.Data.Hospital.Name[2];
                        }
                        printControl1.SetText("HospitalName", hospitalName);

                        // The number is prefixed by the word for telephone and a full-width space.
                        printControl1.SetText("HospitalPhoneNumber", "電話" + "　" + f.Data.Hospital.PhoneNumber); //施設情報（電話番号）


                        // メモ
                        if (f.Data.Memo != null)
                        {
                            // Memo lines fill table rows from 0 upward; this loop sets no row
                            // limit.
                            var memoIndex = 0;
                            foreach (var memo in f.Data.Memo)
                            {
                                printControl1.SetTableCellText("Memo", memoIndex, 0, memo); //行
                                memoIndex++;
                            }
                        }


                        // BarcodeNumber is set only for patterns "1" and "2"; any other setting
                        // leaves it as the constructor made it.
                        JAN13CodeContent barcodeText = new JAN13CodeContent();
                        InsuranceClass InsCls = new InsuranceClass();

                        //バーコードパターンにより、編集
                        switch (Properties.Settings.Default.BarcodePattern)
                        {
                            case "1":   //1:固定
                                // The amount is trimmed and left-padded with zeros to six digits,
                                // so "12345" becomes "012345"; longer values are not cut.
                                barcodeText.BarcodeNumber = ConstString.JAN13_FF + ConstString.JAN13_CCCC + f.Data.Total_Ac_Money.Trim().PadLeft(6, '0');
                                break;
                            case "2":   //2:請求金額、保険番号
                                // The same padded amount follows the constant, a "0" and the
                                // number that InsuranceClass returns for the insurance name.
                                barcodeText.BarcodeNumber = ConstString.JAN13_FF + "0" + InsCls.GetInsuranceNumber(f.Data.Insurance_Name) + f.Data.Total_Ac_Money.Trim().PadLeft(6, '0');
                                break;
                        }
                        //バーコード #13桁目
                        printControl1.SetText("Barcode", barcodeText.JAN13NumCodeToBarcode());

                        //Jan13文字表示  日本語Fontのため、半角部分は全角で表示される
                        string janText = barcodeText.BarcodeNumber13();
                        // The 13 digits are split 1, 6 and 6, as in the usual EAN-13 text layout;
                        // a shorter string makes Substring throw and the form is skipped.
                        printControl1.SetText("Ocr1", janText.Substring(0, 1)); //１文字目
                        printControl1.SetText("OcrLeft", janText.Substring(1, 6)); //２文字目～7文字目
                        printControl1.SetText("OcrRight", janText.Substring(7, 6)); //８文字目～13文字目

                        // Draws the filled layout onto this page's graphics.
                        printControl1.PrintPage(e.Graphics);

                        // 1フォーム1ページ、残りは次ページへ
                        e.HasMorePages = _formIndex < forms.Count;
                        // Stops after one successful form, so each page carries exactly one form.
                        break;
                    }
                    catch (Exception ex)
                    {
                        // The loop goes on to the next form on the same page; if every remaining
                        // form fails, HasMorePages stays false, the page is blank and the job
                        // ends.
                        MessageBox.Show("印刷処理は異常終了しました。", ConstString.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        logger.Error(ex.Message, ex);
                    }
                }
                // Resetting here lets the next job, or a print started from the preview, start
                // from the first form.
                if (!e.HasMorePages) _formIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ConstString.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logger.Error(ex.Message, ex);
            }
        }

        //設定画面
        private void btnSettings_Click(object sender, EventArgs e)
        {


            // Modal; saved changes are picked up by timer1_Tick rather than here.
            using (var frm = new frmSettings())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Compares the cached values with the saved settings on every tick and applies only what
        /// changed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // ChangePathWatcher updates _targetFolderPath before its existence check. A missing
            // folder is therefore reported once and not retried on later ticks.
            if (_targetFolderPath != Properties.Settings.Default.CheckDirectory)
            {
                ChangePathWatcher();
                // This is logged even when ChangePathWatcher returned early or hit an error.
                logger.Info("Change WatchPath");
            }

            if (_CustomID != Properties.Settings.Default.CustomID)
            {
                _CustomID = Properties.Settings.Default.CustomID;

                // 帳票ファイルパスを設定
                if (!String.IsNullOrEmpty(_CustomID))
                {
                    // The same path rule as in the constructor; it applies to the next file
                    // created.
                    _reportFilePath =
                        Path.Combine(Application.StartupPath, common.ConstString.JSON_REPORT_DIRECTORY_NAME, _CustomID + ".rpr");
                }
                else
                {
                    _reportFilePath = string.Empty;
                }

                logger.Info("Change CustomID");
            }
        }

        #region 関数
        /// <summary>
        /// Tries an exclusive read open up to RETRY_MAX times, sleeping one second after each
        /// failure, and returns true on the first success; if the limit is zero or less, it returns
        /// false at once.
        /// </summary>
        private bool IsCreateCompleted(string path)
        {
            for (int i = 0; i < ConstString.RETRY_MAX; i++)
            {
                FileStream fs = null;

                try
                {
                    // FileShare.None fails while any other process still has the file open, which
                    // shows that writing has not finished.
                    fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None);
                }
                catch (Exception)
                {
                    logger.Debug("JSONオープン失敗");
                }

                if (fs != null)
                {
                    logger.Debug("JSONオープン成功");
                    fs.Close();
                    return true;
                }
                logger.Info("JSONオープンリトライ");
                // The sleep blocks the watcher thread while it holds _printLock, so queued files
                // wait as well.
                System.Threading.Thread.Sleep(1000);
            }

            return false;
        }

        /// <summary>
        /// Moves the file into the error folder under the same name, replacing an older file there;
        /// failures are only logged, and the file then stays where it was.
        /// </summary>
        private void FileMoveToErrorDirectory(string filepath)
        {
            string filename = Path.GetFileName(filepath);

            string errorFilePath = Path.Combine(Application.StartupPath, ConstString.ERROR_DIRECTORY_NAME, filename);

            //エラーDir作成
            if (Directory.Exists(Path.Combine(Application.StartupPath, ConstString.ERROR_DIRECTORY_NAME)) == false)
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, ConstString.ERROR_DIRECTORY_NAME));
            }

            try
            {
                // The two-argument File.Move throws when the target exists, so an older copy is
                // removed first.
                if (File.Exists(errorFilePath))
                {
                    //ファイルが存在していて上書き不可の場合は、先に削除する
                    File.Delete(errorFilePath);
                }

                //Errorへファイル移動
                File.Move(filepath, errorFilePath);

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
            }
        }

        //西暦をJP日付に変換
        private string dateChange2JapaneseDate(string date, int type)
        {

            // Empty input, a date that cannot be parsed, or a type other than 1 or 2 all give an
            // empty string.
            string result = string.Empty;

            if (String.IsNullOrEmpty(date) == true)
            {
                return result;
            }

            try
            {
                var cultureInfo = new CultureInfo("ja-JP");
                var japaneseEraCalendar = new JapaneseCalendar();
                cultureInfo.DateTimeFormat.Calendar = japaneseEraCalendar;

                // Parsing uses the current thread culture, not the ja-JP culture built above.
                DateTime parsedDate = DateTime.Parse(date);

                switch (type)
                {
                    case 1:
                        result = parsedDate.ToString("ggyy年MM月dd日", cultureInfo);
                        break;
                    case 2:
                        // Type 2 gives the era year, month and day separated by dots, without the
                        // era name.
                        result = parsedDate.ToString("yy.MM.dd", cultureInfo);
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
            }

            return result;

        }

        //金額を金額フォーマットに変換
        private string ChangePriceFormat(string price, int wide = 0 , int yen = 0)
        {

            // Empty, null or non-numeric input leaves the number empty, but the unit is still
            // added, so "" becomes 円. With wide == 1, "1234" and yen == 1 give １，２３４円.
            string result = string.Empty;

            try
            {
                int intNewPrice;
                // Only whole numbers within int range parse; decimals or values over about 2.1
                // billion leave the number empty.
                if (int.TryParse(price.Trim(), out intNewPrice)) {
                    result = string.Format("{0:#,0}", intNewPrice); //金額
                }

                if (wide == 1)
                {
                    result = Microsoft.VisualBasic.Strings.StrConv(result, Microsoft.VisualBasic.VbStrConv.Wide, 0);  //全角変換
                }

                if (yen == 1)
                {
                    result = result + "円";
                }
                else
                {
                    // Any yen value other than 1 adds the points unit.
                    result = result + "点";
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
            }

            return result;

        }

        //年齢を取得
        private int getAge(string str)
        {
            // Whole years between the parsed date and today; input that cannot be parsed throws to
            // the caller.
            DateTime birthDate = DateTime.Parse(str);
            DateTime today = DateTime.Today;
            int age = today.Year - birthDate.Year;

            // If this year's birthday has not yet come, the year difference is lowered by one.
            if (today.Month < birthDate.Month || (today.Month == birthDate.Month && today.Day < birthDate.Day))
                age--;

            return age;
        }

        /// <summary>
        /// Rebuilds the watcher for the saved folder: an empty setting stops and disposes it, a
        /// missing folder is reported, and otherwise the old watcher is replaced.
        /// </summary>
        private void ChangePathWatcher()
        {
            try
            {

                // Updated before any check, so timer1_Tick sees no difference on later ticks even
                // if this method returns early.
                _targetFolderPath = Properties.Settings.Default.CheckDirectory;

                if (String.IsNullOrEmpty(_targetFolderPath))
                {
                    if (watcher != null)
                    {
                        // Events are switched off before Dispose so the old watcher stops raising
                        // Created.
                        watcher.EnableRaisingEvents = false;
                        watcher.Dispose();
                    }
                    watcher = null;
                }
                else
                {
                    // 監視対象ディレクトリがない場合は終了
                    if (!Directory.Exists(_targetFolderPath))
                    {
                        MessageBox.Show("指定されたフォルダは存在しません。");
                        // The old watcher is still active on the previous folder, while
                        // _targetFolderPath already holds the new value.
                        return;
                    }

                    if (watcher != null)
                    {
                        watcher.EnableRaisingEvents = false;
                        watcher.Dispose();
                        watcher = null;
                    }

                    // A new watcher is built with the same filter and handlers as in the
                    // constructor.
                    watcher = new FileSystemWatcher(_targetFolderPath, "*.json");

                    // 監視対象のフォルダがない場合は自動で作成する
                    if (!Directory.Exists(_targetFolderPath))
                    {
                        Directory.CreateDirectory(_targetFolderPath);
                    }

                    // FileSystemWatcher のプロパティを初期化する
                    // 最終書き込み、ファイル作成、ファイル削除を検知
                    watcher.NotifyFilter = NotifyFilters.FileName |
                                           NotifyFilters.DirectoryName |
                                           NotifyFilters.LastWrite |
                                           NotifyFilters.LastAccess;

                    // イベントを紐づける
                    watcher.Created += new FileSystemEventHandler(OnCreated);
                    watcher.Deleted += new FileSystemEventHandler(OnDeleted);
                    watcher.Renamed += new RenamedEventHandler(OnRenamed);

                    //Watcher有効
                    watcher.EnableRaisingEvents = true;

                    // Runs on the UI thread, so the message box above is shown by the form's
                    // thread.
                    logger.Info("Watch Restart");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
            }
        }

        #endregion
    }
}
