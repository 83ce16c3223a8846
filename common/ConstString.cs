/*
 * Holds the application's fixed values as static read-only fields: its ID and display name, JSON
 * key/value fragments with quotes and ": " spacing built in, a Custom_ID template whose {0}
 * placeholder is filled by string.Format, the names of the reports and error directories, two
 * fixed JAN13 digit groups, and a retry limit of 5.
 */
namespace common
{
    public class ConstString
    {
        // アプリケーションID
        public static readonly string APPLICATION_ID = "JAN13Invoice";
        // アプリケーション名
        public static readonly string APPLICATION_NAME = "JAN13請求書印刷";

        // karte_no1固定文字列
        public static readonly string JSON_FORMID_KARTENO1 = "\"Form_ID\": \"karte_no1\"";
        // seikyusho固定文字列
        public static readonly string JSON_FORMID_SEIKYUSHO = "\"Form_ID\": \"seikyusho\"";
        // custom_id固定文字列
        public static readonly string JSON_FORMID_CUSTOMID = "\"Custom_ID\": \"{0}\"";

        // 患者情報フラグ(削除)固定文字列
        public static readonly string JSON_PATIENT_MODE_DELETE = "\"Patient_Mode\": \"delete\"";

        // 処理対象ディレクトリ名(reports)
        public static readonly string JSON_REPORT_DIRECTORY_NAME = "reports";

        // エラー移動ディレクトリ名(error)
        public static readonly string ERROR_DIRECTORY_NAME = "error";

        // JAN13コード非日本式コード
        public static readonly string JAN13_FF = "02";

        // JAN13コード施設コード
        public static readonly string JAN13_CCCC = "0010";
        // 最大リトライ回数
        public static readonly int RETRY_MAX = 5;
    }
}
