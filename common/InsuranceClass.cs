/*
 * Maps an insurance category name to its three-digit number. Each InsuranceClass instance builds
 * its own list of InsuranceInfo number/name pairs. GetInsuranceNumber scans that list in order and
 * returns the number of the first name that contains the trimmed query, so list order decides
 * which number wins when several names contain the same text.
 */
using System;
using System.Collections.Generic;

namespace common
{
    /* 保険組合せリストのクラス */
    public class InsuranceClass
    {
        /// <summary>
        /// Order matters because lookups stop at the first name containing the query. Shorter names
        /// placed before longer ones that contain them take precedence: 国保 (060) comes before 退国保
        /// (067), and 一般 (003) before 原爆一般 (019). A repeated entry never changes a result, since
        /// only the first hit is returned.
        /// </summary>
        List<InsuranceInfo> Insurances = new List<InsuranceInfo>{
            new InsuranceInfo(){InsuranceNumber = "002",InsuranceName = "船員"},
            new InsuranceInfo(){InsuranceNumber = "003",InsuranceName = "一般"},
            new InsuranceInfo(){InsuranceNumber = "004",InsuranceName = "特別"},
            new InsuranceInfo(){InsuranceNumber = "006",InsuranceName = "組合"},
            new InsuranceInfo(){InsuranceNumber = "007",InsuranceName = "自官"},
            new InsuranceInfo(){InsuranceNumber = "009",InsuranceName = "協会"},
            new InsuranceInfo(){InsuranceNumber = "010",InsuranceName = "感３７の２"},
            new InsuranceInfo(){InsuranceNumber = "011",InsuranceName = "結核入院"},
            new InsuranceInfo(){InsuranceNumber = "012",InsuranceName = "生活保護"},
            new InsuranceInfo(){InsuranceNumber = "013",InsuranceName = "戦傷傷病"},
            new InsuranceInfo(){InsuranceNumber = "014",InsuranceName = "戦傷更正"},
            new InsuranceInfo(){InsuranceNumber = "015",InsuranceName = "更生"},
            new InsuranceInfo(){InsuranceNumber = "016",InsuranceName = "育成"},
            new InsuranceInfo(){InsuranceNumber = "017",InsuranceName = "児童療育"},
            new InsuranceInfo(){InsuranceNumber = "018",InsuranceName = "原爆認定"},
            new InsuranceInfo(){InsuranceNumber = "019",InsuranceName = "原爆一般"},
            new InsuranceInfo(){InsuranceNumber = "020",InsuranceName = "精神入院"},
            new InsuranceInfo(){InsuranceNumber = "021",InsuranceName = "精神通院"},
            new InsuranceInfo(){InsuranceNumber = "023",InsuranceName = "養育"},
            new InsuranceInfo(){InsuranceNumber = "024",InsuranceName = "療養介護"},
            new InsuranceInfo(){InsuranceNumber = "025",InsuranceName = "残留邦人等"},
            new InsuranceInfo(){InsuranceNumber = "028",InsuranceName = "感染症入院"},
            new InsuranceInfo(){InsuranceNumber = "029",InsuranceName = "新感染"},
            new InsuranceInfo(){InsuranceNumber = "030",InsuranceName = "心神喪失"},
            new InsuranceInfo(){InsuranceNumber = "031",InsuranceName = "国公"},
            new InsuranceInfo(){InsuranceNumber = "032",InsuranceName = "地公"},
            new InsuranceInfo(){InsuranceNumber = "033",InsuranceName = "警察"},
            new InsuranceInfo(){InsuranceNumber = "034",InsuranceName = "学校"},
            new InsuranceInfo(){InsuranceNumber = "038",InsuranceName = "肝炎治療"},
            new InsuranceInfo(){InsuranceNumber = "039",InsuranceName = "後期高齢者"},
            new InsuranceInfo(){InsuranceNumber = "040",InsuranceName = "後期特療費"},
            new InsuranceInfo(){InsuranceNumber = "051",InsuranceName = "特定負有"},
            new InsuranceInfo(){InsuranceNumber = "052",InsuranceName = "小児特定"},
            new InsuranceInfo(){InsuranceNumber = "053",InsuranceName = "児童保護"},
            new InsuranceInfo(){InsuranceNumber = "054",InsuranceName = "難病"},
            new InsuranceInfo(){InsuranceNumber = "060",InsuranceName = "国保"},
            new InsuranceInfo(){InsuranceNumber = "060",InsuranceName = "国保"},
            new InsuranceInfo(){InsuranceNumber = "062",InsuranceName = "Ｂ型肝炎"},
            new InsuranceInfo(){InsuranceNumber = "063",InsuranceName = "退組合"},
            new InsuranceInfo(){InsuranceNumber = "066",InsuranceName = "石綿"},
            new InsuranceInfo(){InsuranceNumber = "067",InsuranceName = "退国保"},
            new InsuranceInfo(){InsuranceNumber = "068",InsuranceName = "特療費"},
            new InsuranceInfo(){InsuranceNumber = "069",InsuranceName = "退特療費"},
            new InsuranceInfo(){InsuranceNumber = "072",InsuranceName = "退国公"},
            new InsuranceInfo(){InsuranceNumber = "073",InsuranceName = "退地公"},
            new InsuranceInfo(){InsuranceNumber = "074",InsuranceName = "退警察"},
            new InsuranceInfo(){InsuranceNumber = "075",InsuranceName = "退学校"},
            new InsuranceInfo(){InsuranceNumber = "079",InsuranceName = "障害児施設"},
            new InsuranceInfo(){InsuranceNumber = "091",InsuranceName = "特定負無"},
        };

        /// <summary>
        /// Returns the number of the first listed entry whose name contains the trimmed value, or
        /// string.Empty when none does; a null value throws NullReferenceException at Trim.
        /// </summary>
        public string GetInsuranceNumber(string value)
        {
            foreach (var item in Insurances)
            {
                // This is a substring test, not equality, and String.Contains(string) compares
                // ordinally. For example, " 国保 " trims to "国保", which the 060 entry matches before
                // 退国保, so "060" is returned. An empty or all-whitespace value trims to "", which
                // every name contains, so the first entry's "002" is returned.
                if (item.InsuranceName.Contains(value.Trim()))
                {
                    return item.InsuranceNumber;
                }
            }
            // Reached when no name contains the text. Matching is exact by character, so
            // full-width and half-width forms differ, and callers get an empty string rather than
            // null.
            return string.Empty;
        }

    }

    /// <summary>
    /// Plain number/name pair held by InsuranceClass; the number is a string, so leading zeros such
    /// as "002" are kept.
    /// </summary>
    public class InsuranceInfo {
        public string InsuranceNumber { get; set; }
        public string InsuranceName { get; set; }
    }
}
