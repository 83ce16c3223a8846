using Newtonsoft.Json;
using System.Collections.Generic;

namespace common.Json
{
    /* 請求書データクラス */
    public class SeikyushoJson : FormBaseJson
    {

        /// <summary>
        /// フォーム情報
        /// </summary>
        public List<SeikyushoFormsJson> Forms { get; set; }

    }

    /* フォーム情報 */
    public class SeikyushoFormsJson
    {
        /// <summary>
        /// フォームデータ
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public SeikyushoFormsDataJson Data { get; set; }
    }

    /* フォームデータ */
    public class SeikyushoFormsDataJson
    {
        /// <summary>
        /// フォームID
        /// </summary>
        public string Form_ID { get; set; }

        /// <summary>
        /// カスタムID
        /// </summary>
        public string Custom_ID { get; set; }

        /// <summary>
        /// 投入プリンター
        /// </summary>
        public string Printer { get; set; }

        /// <summary>
        /// オーダ区分
        /// </summary>
        public string Order_Class { get; set; }

        /// <summary>
        /// 患者情報
        /// </summary>
        public SeikyushoPatientInfoJson Patient { get; set; }

        /// <summary>
        /// 医療機関情報
        /// </summary>
        public SeikyushoHospitalInfoJson Hospital { get; set; }

        /// <summary>
        /// 日数
        /// </summary>
        public string Number_Days { get; set; }

        /// <summary>
        /// 期間区分
        /// </summary>
        public string Period_Class { get; set; }

        /// <summary>
        /// 診療年月
        /// </summary>
        public string Perform_Month { get; set; }

        /// <summary>
        /// 診療開始日
        /// </summary>
        public string Perform_Date { get; set; }

        /// <summary>
        /// 診療終了日
        /// </summary>
        public string Perform_End_Date { get; set; }

        /// <summary>
        /// 交付年月日
        /// </summary>
        public string IssuedDate { get; set; }

        /// <summary>
        /// 科名称
        /// </summary>
        public string Department_Name { get; set; }

        /// <summary>
        /// 保険区分名称
        /// </summary>
        public string Insurance_Name { get; set; }

        /// <summary>
        /// 給付割合
        /// </summary>
        public string Insurance_Rate { get; set; }

        /// <summary>
        /// 請求書番号
        /// </summary>
        public string Invoice_Number { get; set; }

        /// <summary>
        /// 再印刷署名不要フラグ
        /// </summary>
        public string Repirint_Sign_Flg { get; set; }

        /// <summary>
        /// 医事情報
        /// </summary>
        public List<SeikyushoMeInfoJson> Me { get; set; }

        /// <summary>
        /// 合計点数
        /// </summary>
        public string Total_Point { get; set; }

        /// <summary>
        /// 合計指数(A部)
        /// </summary>
        public string Ai_Money { get; set; }

        /// <summary>
        /// 食事標準負担額合計(A部)
        /// </summary>
        public string Label_Lsi_Total_Money { get; set; }

        /// <summary>
        /// 食事標準負担額合計(A部+L部)
        /// </summary>
        public string Lsi_Total_Money_In_Ai_Money { get; set; }

        /// <summary>
        /// 負担額合計(A部)
        /// </summary>
        public string Pi_Smoney { get; set; }

        /// <summary>
        /// 負担分合計(A部)
        /// </summary>
        public string Total_Me_Money { get; set; }

        /// <summary>
        /// 消費税額(A部)
        /// </summary>
        public string Tax_In_Total_Me_Money { get; set; }

        /// <summary>
        /// その他費情報
        /// </summary>
        public List<SeikyushoEtcInfoJson> Oe_Etc { get; set; }

        /// <summary>
        /// その他合計指数(B部)
        /// </summary>
        public string Total_Oe_Etc_Money { get; set; }
        /// <summary>
        /// その他消費税額(B部)
        /// </summary>
        public string Tax_In_Total_Oe_Etc_Money { get; set; }

        /// <summary>
        /// 調整額(B部)
        /// </summary>
        public string Ad_Money1 { get; set; }

        /// <summary>
        /// 減免額(B部)
        /// </summary>
        public string Ad_Money2 { get; set; }

        /// <summary>
        /// 請求額(C部)
        /// </summary>
        public string Ac_Money { get; set; }

        /// <summary>
        /// 消費税額(C部)
        /// </summary>
        public string Tax_In_Ac_Money { get; set; }

        /// <summary>
        /// 前回の未請求額
        /// </summary>
        public string Last_Ac_Money { get; set; }

        /// <summary>
        /// 総請求額
        /// </summary>
        public string Total_Ac_Money { get; set; }

        /// <summary>
        /// 入金額(C部)
        /// </summary>
        public string Ic_Money { get; set; }

        /// <summary>
        /// 請求留意事項
        /// </summary>
        public string Caution { get; set; }

        /// <summary>
        /// メモ
        /// </summary>
        public List<string> Memo { get; set; }

        /// <summary>
        /// 明細書データ
        /// </summary>
        public List<SeikyushoStatementInfoJson> Statement { get; set; }

        /// <summary>
        /// 金額円表示フラグ
        /// </summary>
        public string Yen_Flg { get; set; }

        /// <summary>
        /// 明細書留意事項
        /// </summary>
        public string Statement_Caution { get; set; }
    }

    /* 患者情報クラス */
    public class SeikyushoPatientInfoJson
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 患者氏名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 患者氏名カナ
        /// </summary>
        public string KanaName { get; set; }
    }

    /* 医療機関情報クラス */
    public class SeikyushoHospitalInfoJson
    {
        /// <summary>
        /// 医療機関名
        /// </summary>
        public List<string> Name { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 住所
        /// </summary>
        public List<string> Address { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string PhoneNumber { get; set; }
    }

    /* 医事情報クラス */
    public class SeikyushoMeInfoJson
    {
        /// <summary>
        /// 医事コード
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 医事名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 点数
        /// </summary>
        public string Point { get; set; }

        /// <summary>
        /// 金額
        /// </summary>
        public string Money { get; set; }
    }

        /* その他費情報クラス */
    public class SeikyushoEtcInfoJson
    {
        /// <summary>
        /// その他費名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 金額
        /// </summary>
        public string Money { get; set; }
    }

        /* 明細書情報クラス */
    public class SeikyushoStatementInfoJson
    {
        /// <summary>
        /// グループ見出し行フラグ
        /// </summary>
        public string Group_Head_Flg { get; set; }

        /// <summary>
        /// グループ番号
        /// </summary>
        public string Group_Number { get; set; }

        /// <summary>
        /// 医療区分名称
        /// </summary>
        public string Medical_Class_Name { get; set; }

        /// <summary>
        /// 説明
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 金額の円表示フラグ
        /// </summary>
        public string Yen_Flg { get; set; }

        /// <summary>
        /// 点数
        /// </summary>
        public string Point { get; set; }

        /// <summary>
        /// 回数
        /// </summary>
        public string Count { get; set; }

        /// <summary>
        /// 合計点数
        /// </summary>
        public string Total_Point { get; set; }

        /// <summary>
        /// 各項目の末尾行フラグ
        /// </summary>
        public string End_Flg { get; set; }
    }
}
