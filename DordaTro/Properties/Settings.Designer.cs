namespace DordaTro.Properties
{
    // ユーザー設定 (App.config の userSettings、保存先は user.config)
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        // 監視対象フォルダ
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CheckDirectory
        {
            get
            {
                return ((string)(this["CheckDirectory"]));
            }
            set
            {
                this["CheckDirectory"] = value;
            }
        }

        // カスタムID (帳票ファイル名と印刷対象の判定)
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomID
        {
            get
            {
                return ((string)(this["CustomID"]));
            }
            set
            {
                this["CustomID"] = value;
            }
        }

        // プリンター名
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterName
        {
            get
            {
                return ((string)(this["PrinterName"]));
            }
            set
            {
                this["PrinterName"] = value;
            }
        }

        // 印刷プレビュー表示
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PreviewFlag
        {
            get
            {
                return ((bool)(this["PreviewFlag"]));
            }
            set
            {
                this["PreviewFlag"] = value;
            }
        }

        // バーコードパターン (1:固定 2:請求金額、保険番号)
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string BarcodePattern
        {
            get
            {
                return ((string)(this["BarcodePattern"]));
            }
            set
            {
                this["BarcodePattern"] = value;
            }
        }
    }
}
