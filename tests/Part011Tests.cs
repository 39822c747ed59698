/*
 * Checks a converter that turns request and response objects into XML text and back, expecting
 * compact output, indented formatting that still parses, and null instead of an exception for
 * unusable text.
 */
using System.Collections.Generic;
using LibXML;
using Xunit;

public class Part011Tests
{
    [Fact]
    public void ReqAndResp_TurnIntoXmlAndBack()
    {
        var conv = new Convert();
        var req = new Req
        {
            ActionType = eActionType.Print,
            FileName = "label.lbl",
            PrintOption = new Req_PrintOption
            {
                PrintNumber = "2",
                OptionModule = eOptionModule.StripperOn,
                VariableList = new List<Variable> { new Variable("V1", "abc") },
            },
        };
        string xml = conv.ToXML(req);
        // Expects compact output with no XML declaration in front and the elements in property
        // order.
        Assert.StartsWith("<Req><ActionType>Print</ActionType><FileName>label.lbl</FileName>", xml);
        Assert.DoesNotContain("\n", xml);

        Req back = conv.ToObject<Req>(xml);
        Assert.Equal("label.lbl", back.FileName);
        Assert.Equal(eOptionModule.StripperOn, back.PrintOption.OptionModule);
        Assert.Equal("abc", back.PrintOption.VariableList[0].Value);

        var resp = new Resp { RespCode = "0", RespMessage = "OK", FileName = "label.lbl" };
        string formatted = conv.FormatXML(conv.ToXML(resp));
        // Formatting is expected to indent by two spaces with CRLF line ends, and the indented
        // text must still convert back.
        Assert.Contains("\r\n  <RespCode>0</RespCode>\r\n", formatted);
        Assert.Equal("OK", conv.ToObject<Resp>(formatted).RespMessage);
    }

    [Fact]
    public void ToObject_GivesNullForTextThatIsNotItsXml()
    {
        var conv = new Convert();
        // This text is malformed because FileName is never closed, while the next is well-formed
        // but has the wrong root element.
        Assert.Null(conv.ToObject<Req>("<Req><FileName>x</Req>"));
        Assert.Null(conv.ToObject<Req>("<Resp></Resp>"));
    }
}
