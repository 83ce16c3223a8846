// スタンドイン: 市販の帳票エンジン Musashi.RprtNET の代わりに、frmMain が呼ぶ
// メンバーだけを持つ。レイアウトはせず、帳票ファイル (.rpr) はこのスタンドイン独自の
// テキスト (用紙種類、幅、高さ、横向き) で、セットされた値を「名前: 値」の行として描く。
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace Musashi.RprtNET
{
    public class PrintControl
    {
        private PaperKind _paperKind;
        private float _pageWidth;
        private float _pageHeight;
        private bool _landScape;

        // セット順に保持する (名前 → 値)
        private readonly OrderedDictionary _values = new OrderedDictionary();

        // 帳票ファイルを開く: 各行「キー=値」(PaperKind, Width, Height, Landscape)
        public void OpenFile(string path)
        {
            var items = File.ReadAllLines(path)
                .Where(l => l.Contains("="))
                .Select(l => l.Split('='))
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
            _paperKind = (PaperKind)Enum.Parse(typeof(PaperKind), items["PaperKind"]);
            _pageWidth = float.Parse(items["Width"]);
            _pageHeight = float.Parse(items["Height"]);
            _landScape = bool.Parse(items["Landscape"]);
            _values.Clear();
        }

        public void GetPaperInfo(ref PaperKind paperKind, ref float pageWidth, ref float pageHeight, ref bool landScape)
        {
            paperKind = _paperKind;
            pageWidth = _pageWidth;
            pageHeight = _pageHeight;
            landScape = _landScape;
        }

        public void SetText(string name, string text)
        {
            _values[name] = text;
        }

        public void SetTableCellText(string tableName, int row, int column, string text)
        {
            _values[string.Format("{0}[{1},{2}]", tableName, row, column)] = text;
        }

        // 1 ページに収まる小さな文字で、値を 1 行ずつ描く
        public void PrintPage(Graphics g)
        {
            var lines = _values.Cast<DictionaryEntry>().Select(v => v.Key + ": " + v.Value);
            using (var font = new Font(FontFamily.GenericSansSerif, 5))
            {
                g.DrawString(string.Join(Environment.NewLine, lines), font, Brushes.Black, 40, 40);
            }
        }
    }
}
