namespace common.Json
{
    /* フォーム検索クラス(基本データ) */
    public class FormBaseJson
    {
        /// <summary>
        /// 情報作成日付
        /// </summary>
        public string Information_Date { get; set; }

        /// <summary>
        /// 情報作成時間
        /// </summary>
        public string Information_Time { get; set; }

        /// <summary>
        /// API処理結果
        /// </summary>
        public string Api_Result { get; set; }

        /// <summary>
        /// API処理結果メッセージ
        /// </summary>
        public string Api_Result_Mesaage { get; set; }

        /// <summary>
        /// 依頼書フォームID
        /// </summary>
        public string Form_ID { get; set; }

        /// <summary>
        /// フォーム名
        /// </summary>
        public string Form_Name { get; set; }

        /// <summary>
        /// プリント日
        /// </summary>
        public string Print_Date { get; set; }

        /// <summary>
        /// プリント時間
        /// </summary>
        public string Print_Time { get; set; }

        /// <summary>
        /// 患者情報
        /// </summary>
        public PatientInfoJson Patient { get; set; }


    }

    /* 患者情報クラス */
    public class PatientInfoJson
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

        /// <summary>
        /// 生年月日（YYYYMMDD）
        /// </summary>
        public string BirthDate { get; set; }

        /// <summary>
        /// 性別
        /// </summary>
        public string Sex { get; set; }
    }
}
