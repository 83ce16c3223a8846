/*
 * Unit tests for the common library. They cover the JAN-13 check digit, the text for the barcode
 * font, padding to 13 digits, insurance kind codes and deserialising sample JSON into the models.
 * Each test builds the object directly and compares it with fixed expected values.
 */
using System;
using System.IO;
using common;
using common.Json;
using Newtonsoft.Json;
using Xunit;

// common: JAN13、保険番号、JSON モデル
public class CommonTests
{
    [Fact]
    public void CheckDigit()
    {
        var jan = new JAN13CodeContent();
        // The standard JAN rule applied to 490123456789: the odd positions 4+0+2+4+6+8 give 24,
        // and the even positions 9+1+3+5+7+9 give 34, times 3 is 102. The total is 126, and 10−6
        // gives 4.
        Assert.Equal(4, jan.calcJAN13CheckDigit("490123456789"));
        // For 020060005100 the total is 11 + 3×3 = 20, which tests the wrap case where 10−0 must
        // become 0, not 10.
        Assert.Equal(0, jan.calcJAN13CheckDigit("020060005100"));
    }

    /// <summary>
    /// Only 12- or 13-digit all-numeric input is converted; a short string, a non-digit or null
    /// gives an empty string instead of throwing.
    /// </summary>
    [Theory]
    [InlineData("020010006600", "(200100|PVVPPY)")]
    [InlineData("123456789012", "(23D5FG|XYPQRX)")]
    [InlineData("4901234567894", "(9@12CD|UVWXYT)")]
    [InlineData("12345", "")]
    [InlineData("49012345678a", "")]
    [InlineData(null, "")]
    public void BarcodeFontText(string number, string expected)
    {
        var jan = new JAN13CodeContent() { BarcodeNumber = number };
        Assert.Equal(expected, jan.JAN13NumCodeToBarcode());
    }

    [Fact]
    public void BarcodeNumber13()
    {
        // A 12-digit number gets its check digit appended, 4 by the rule traced above. A 13-digit
        // number is returned unchanged, and a shorter one is returned as is. The value can come
        // from the property or from the argument.
        Assert.Equal("4901234567894", new JAN13CodeContent() { BarcodeNumber = "490123456789" }.BarcodeNumber13());
        Assert.Equal("4901234567894", new JAN13CodeContent().BarcodeNumber13("4901234567894"));
        Assert.Equal("49012", new JAN13CodeContent().BarcodeNumber13("49012"));
    }

    [Fact]
    public void GetInsuranceNumber()
    {
        var insurance = new InsuranceClass();
        // Surrounding spaces are ignored, and a kind with no mapping such as 自費 gives an empty
        // string.
        Assert.Equal("060", insurance.GetInsuranceNumber(" 国保 "));
        Assert.Equal("039", insurance.GetInsuranceNumber("後期"));
        Assert.Equal("", insurance.GetInsuranceNumber("自費"));
    }

    static T Read<T>(string name)
    {
        // The sample files are read from the data folder copied next to the test assembly.
        return JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name)));
    }

    [Fact]
    public void JsonModels()
    {
        var seikyusho = Read<SeikyushoJson>("seikyusho.json");
        Assert.Equal("seikyusho", seikyusho.Form_ID);
        var data = seikyusho.Forms[0].Data;
        Assert.Equal("sample", data.Custom_ID);
        Assert.Equal("山田　太郎", data.Patient.Name);
        Assert.Equal(16, data.Me.Count);
        // Me holds 16 detail rows; index 9 is checked to show that order is kept.
        Assert.Equal("1334", data.Me[9].Point);
        Assert.Equal("文書料", data.Oe_Etc[0].Name);
        Assert.Equal("さくらビル２階", data.Hospital.Address[1]);
        Assert.Equal(2, data.Memo.Count);

        var karte = Read<KarteNo1Json>("karte_no1.json");
        Assert.Equal("0005678", karte.Patient.ID);
        var k = karte.Forms[0].Data;
        Assert.Equal("そば", k.Patient.Allergy[1]);
        Assert.Equal("530-0001", k.Patient.Home_Address.ZipCode);
        Assert.Equal(30, k.Insurance_Combination_Information.Rate_Admission);
        Assert.Equal("06130014", k.Insurance_Combination_Information.HealthInsurance_Information.InsuranceProvider_Number);
        Assert.Equal("54136015", k.Insurance_Combination_Information.PublicInsurance_Information[0].PublicInsurer_Number);
        Assert.Equal("さくら医院", k.Hospital.Name);
        Assert.Equal("花粉症", k.Disease_Information[1].Name);
    }
}
