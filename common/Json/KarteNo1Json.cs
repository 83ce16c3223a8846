using Newtonsoft.Json;
using System.Collections.Generic;

namespace common.Json
{
    /* カルテ1号紙データクラス */
    public class KarteNo1Json: FormBaseJson
    {
        /// <summary>
        /// フォーム情報
        /// </summary>
        public List<KarteNo1FormsJson> Forms { get; set; }
    }

    /* フォーム情報 */
    public class KarteNo1FormsJson
    {
        /// <summary>
        /// フォームデータ
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public KarteNo1FormsDataJson Data { get; set; }
	}

    /* フォームデータ */
    public class KarteNo1FormsDataJson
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
        public KarteNo1PatientInfoJson Patient { get; set; }

        /// <summary>
        /// 保険組合せ情報
        /// </summary>
        public KarteNo1InsuranceCombinationInfoJson Insurance_Combination_Information { get; set; }

        /// <summary>
        /// 医療機関情報
        /// </summary>
        public KarteNo1HospitalInfoJson Hospital { get; set; }

        /// <summary>
        /// 傷病情報
        /// </summary>
        public List<KarteNo1DiseaseInfoJson> Disease_Information { get; set; }

        /// <summary>
        /// メモ
        /// </summary>
        public List<string> Memo { get; set; }
    }

    /* 患者情報クラス */
    public class KarteNo1PatientInfoJson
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

        /// <summary>
        /// 摂食禁止情報
        /// </summary>
        public List<string> Taboo { get; set; }

        /// <summary>
        /// 食物アレルギー情報
        /// </summary>
        public List<string> Allergy { get; set; }

        /// <summary>
        /// 感染症情報
        /// </summary>
        public List<string> Infection { get; set; }

        /// <summary>
        /// 備考情報
        /// </summary>
        public List<string> Comment { get; set; }

        /// <summary>
        /// 高血圧等
        /// </summary>
        public List<string> Condition { get; set; }

        /// <summary>
        /// 登録日
        /// </summary>
        public string Ragistration_Date { get; set; }

        /// <summary>
        /// 職業
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// 世帯主名
        /// </summary>
        public string HouseHolder_Name { get; set; }

        /// <summary>
        /// 続柄
        /// </summary>
        public string Relationship { get; set; }

        /// <summary>
        /// 自宅 住所情報
        /// </summary>
        public KarteNo1HomeInfoJson Home_Address { get; set; }

        /// <summary>
        /// 緊急連絡先/家族等 住所情報
        /// </summary>
        public KarteNo1ContactInfoJson Contact_Address { get; set; }

        /// <summary>
        /// 勤務先 住所情報
        /// </summary>
        public KarteNo1OfficeInfoJson Office_Address { get; set; }

        /// <summary>
        /// 恒久的住所
        /// </summary>
        public KarteNo1PermanentInfoJson Permanent_Address { get; set; }
    }

    /* 自宅 住所情報 */
    public class KarteNo1HomeInfoJson
    {
        /// <summary>
        /// 住所
        /// </summary>
        public List<string> Address { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 携帯番号
        /// </summary>
        public string ContactNumber { get; set; }
    }

    /* 緊急連絡先/家族等 住所情報 */
    public class KarteNo1ContactInfoJson
    {
        /// <summary>
        /// 緊急連絡先競 氏名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 続柄
        /// </summary>
        public string Relationship { get; set; }

        /// <summary>
        /// 住所
        /// </summary>
        public List<string> Address { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 昼間電話番号
        /// </summary>
        public string PhoneNumber_Day { get; set; }

        /// <summary>
        /// 夜間電話番号
        /// </summary>
        public string PhoneNumber_Night { get; set; }
    }

    /* 勤務先 住所情報 */
    public class KarteNo1OfficeInfoJson
    {
        /// <summary>
        /// 勤務先名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 住所
        /// </summary>
        public List<string> Address { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string PhoneNumber { get; set; }
    }

    /* 恒久的住所 住所情報 */
    public class KarteNo1PermanentInfoJson
    {
        /// <summary>
        /// 氏名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 住所
        /// </summary>
        public List<string> Address { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string PhoneNumber { get; set; }
    }

    /* 保険組合せ情報クラス */
    public class KarteNo1InsuranceCombinationInfoJson
    {
        /// <summary>
        /// 保険組合せ番号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 給付割入院
        /// </summary>
        public int Rate_Admission { get; set; }

        /// <summary>
        /// 給付割入院外
        /// </summary>
        public int Rate_Outpatient { get; set; }

        /// <summary>
        /// 保険者区分
        /// </summary>
        public string InsuranceProvider_Class { get; set; }

        /// <summary>
        /// 保険者名称
        /// </summary>
        public string InsuranceProvider_Name { get; set; }

        /// <summary>
        /// 本人年齢
        /// </summary>
        public int HealthInsuredPerson_Age { get; set; }

        /// <summary>
        /// 本人負担率
        /// </summary>
        public int HealthInsuredPerson_Rate { get; set; }

        /// <summary>
        /// 健康保険情報
        /// </summary>
        public KarteNo1HealthInsuranceInfoJson HealthInsurance_Information { get; set; }

        /// <summary>
        /// 公費情報
        /// </summary>
        public List<KarteNo1PublicInsuranceInfoJson> PublicInsurance_Information { get; set; }

        /// <summary>
        /// 災害保険情報
        /// </summary>
        public KarteNo1AccidentInsuranceInfoJson Accident_Insurance_Information { get; set; }
    }

    /* 健康保険情報クラス */
    public class KarteNo1HealthInsuranceInfoJson
    {
        /// <summary>
        /// 保険者名称
        /// </summary>
        public string InsuranceProvider_Name { get; set; }

        /// <summary>
        /// 保険者番号
        /// </summary>
        public string InsuranceProvider_Number { get; set; }

        /// <summary>
        /// 保険者住所
        /// </summary>
        public List<string> InsuranceProvider_Address { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string InsuranceProvider_PhoneNumber { get; set; }

        /// <summary>
        /// 被保険者記号
        /// </summary>
        public string HealthInsuredPerson_Symbol { get; set; }

        /// <summary>
        /// 被保険者番号
        /// </summary>
        public string HealthInsuredPerson_Number { get; set; }

        /// <summary>
        /// 枝番
        /// </summary>
        public string HealthInsuredPerson_Continuation { get; set; }

        /// <summary>
        /// 補助
        /// </summary>
        public string HealthInsuredPerson_Assistance { get; set; }

        /// <summary>
        /// 保険者との続柄
        /// </summary>
        public string RelationToInsuredPerson { get; set; }

        /// <summary>
        /// 被保険者名称
        /// </summary>
        public string HealthInsuredPerson_Name { get; set; }

        /// <summary>
        /// 資格確認日欄 交付年月日
        /// </summary>
        public string Certificate_StartDate { get; set; }

        /// <summary>
        /// 資格確認日欄 有効期限
        /// </summary>
        public string Certificate_ExpiredDate { get; set; }

        /// <summary>
        /// 資格確認日欄 確認年月日
        /// </summary>
        public string Certificate_GetDate { get; set; }
    }

    /* 公費情報クラス */
    public class KarteNo1PublicInsuranceInfoJson
    {
        /// <summary>
        /// 公費区分
        /// </summary>
        public string PublicInsurance_Class { get; set; }

        /// <summary>
        /// 公費名称
        /// </summary>
        public string PublicInsurance_Name { get; set; }

        /// <summary>
        /// 負担者番号
        /// </summary>
        public string PublicInsurer_Number { get; set; }

        /// <summary>
        /// 受給者番号
        /// </summary>
        public string PublicInsuredPerson_Number { get; set; }

        /// <summary>
        /// 資格確認日欄 交付年月日
        /// </summary>
        public string Certificate_IssuedDate { get; set; }

        /// <summary>
        /// 資格確認日欄 有効期限
        /// </summary>
        public string Certificate_ExpiredDate { get; set; }
    }

    /* 災害保険情報クラス */
    public class KarteNo1AccidentInsuranceInfoJson
    {
        /// <summary>
        /// 災害区分
        /// </summary>
        public string Accident_Insurance_Class { get; set; }

        /// <summary>
        /// 災害保険番号
        /// </summary>
        public string Accident_Insurance_Number { get; set; }

        /// <summary>
        /// 災害開始年月日
        /// </summary>
        public string Accident_StartDate { get; set; }

        /// <summary>
        /// 災害終了年月日
        /// </summary>
        public string Accident_ExpiredDate { get; set; }

        /// <summary>
        /// 事故発生年月日
        /// </summary>
        public string Disease_Date { get; set; }

        /// <summary>
        /// 事業所名称
        /// </summary>
        public string Office_Name { get; set; }

        /// <summary>
        /// 都道府県名
        /// </summary>
        public string Pref_Name { get; set; }

        /// <summary>
        /// 市郡区名
        /// </summary>
        public string City_Name { get; set; }
    }

    /* 医療機関情報クラス */
    public class KarteNo1HospitalInfoJson
    {
        /// <summary>
        /// 医療機関名称
        /// </summary>
        public string Name { get; set; }
    }

    /* 傷病情報クラス */
    public class KarteNo1DiseaseInfoJson
    {
        /// <summary>
        /// 傷病名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 主病フラグ
        /// </summary>
        public string MainDiseaseFlag { get; set; }

        /// <summary>
        /// 疑いフラグ
        /// </summary>
        public string SuspectedFlag { get; set; }

        /// <summary>
        /// 開始年月日
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 治癒転帰年月日
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 治癒転帰区分
        /// </summary>
        public string OutCome_Class { get; set; }
    }
}
