/*
 * Serves a fixed array of person records as text to whoever requests this page. Page_Load builds
 * the whole response from a single string literal and writes it out, so no request data, database
 * or session state affects the output. Each request gets the same bytes. Changing what clients
 * receive means editing the literal itself.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace SilverlightApplication2.Web.Handler
{
    public partial class Data : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request, including postbacks, because there is no IsPostBack check. It
        /// ignores the query string and form values, so any filtering a client expects has to
        /// happen on the client side.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The literal is an array of nine objects with the same thirteen keys, all values
            // stored as strings. Even Sex, Age and IllnessNarratives are quoted, and three of the
            // keys have empty values. GeographicLocation packs two comma-separated decimal numbers
            // into one string, so a consumer must split it itself. Keys and values use single
            // quotes, which need no escaping inside a verbatim @"" literal. Standard JSON requires
            // double quotes, though, so the client needs a parser that accepts single-quoted
            // strings. Non-ASCII keys and values depend on the response encoding reaching the
            // client intact.
            string fanhui = @"
[
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    },
    {
        'PersonAidsID': 'ff9619ff-8b46-d011-b42d-00c04fc934f1',
        'IDNum': '594832934875849485',
        'Sex': '1',
        'RecordTime': '2012/2/28 10:29:34',
        'Address': '示例路1号',
        'Name': '张三',
        'Age': '34',
        'GeographicLocation': '43.887594849178,81.3012265555597',
        'IllnessNarratives': '2',
        '得病类型': '',
        '民族': '',
        '吸毒史': '',
        'VillageID': 'ff9619ff-8b46-d011-b42d-00c04fc934f6'
    }
]
";
            // Writes the literal, line breaks and indentation included, into the response buffer.
            // The text that actually reaches the client also depends on whatever the page's markup
            // renders around it.
            Response.Write(fanhui);
        }
    }
}
