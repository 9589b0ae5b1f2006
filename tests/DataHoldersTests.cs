/*
 * Unit tests of the DataHolders and Validation libraries on small XML documents built in memory,
 * with no child process. Node parses a string and returns its root element, which each holder then
 * reads and writes through a relative path; a path starting with @ names an attribute. The tests
 * cover change events and value formatting, range and string validators that collect errors into a
 * ValidationResult, the node creation helpers, name resolution of error owners, and that each
 * resource_name_ field of Common names a resource. The assembly attribute turns off parallel test
 * runs for the whole test assembly.
 */
using System.Drawing;
using System.Reflection;
using System.Xml;
using DataHolders;
using Validation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataHoldersTests
{
    static XmlNode Node(string xml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        return doc.DocumentElement;
    }

    [Fact]
    public void HoldersReadAndWriteTheirElementsAndAttributes()
    {
        // The name element keeps its spaces: the event's previous value keeps them, while the new
        // value is trimmed.
        XmlNode node = Node("<cfg port='110'><on>True</on><priority>3</priority><name> a </name></cfg>");
        XmlBoolHolder on = new XmlBoolHolder(node, "on");
        XmlIntHolder port = new XmlIntHolder(node, "@port");
        XmlStringHolder name = new XmlStringHolder(node, "name");
        int bool_events = 0;
        string previous = null;
        // An anonymous delegate with no parameter list fits any event signature, so it only counts
        // the events.
        on.ValueChanged += delegate { bool_events++; };
        name.ValueChanged += (s, e) => previous = (string)e.PreviousValue;

        Assert.True(on.Value);
        Assert.Equal(110, port.Value);
        on.Value = true;                      // "True" and true are equal: no event
        on.Value = false;
        port.Value = 995;
        name.Value = "  b  ";                 // trimmed before it is stored

        // One event, from the change to false; writing true over the stored "True" raised none.
        Assert.Equal(1, bool_events);
        // Booleans are written in lower case even though the source held "True".
        Assert.Equal("false", node.SelectSingleNode("on").InnerText);
        Assert.Equal("995", node.Attributes["port"].Value);
        Assert.Equal("b", node.SelectSingleNode("name").InnerText);
        // PreviousValue carries the untrimmed text as it was read.
        Assert.Equal(" a ", previous);
    }

    [Fact]
    public void MinMaxValidatorRejectsOutOfRangeAndPassesInRange()
    {
        // 11 must lie outside priority_min..priority_max, since the first check fails.
        XmlNode node = Node("<cfg><priority>11</priority></cfg>");
        XmlIntHolder_Validated priority = new XmlIntHolder_Validated(node, "priority");
        priority.Validator = new Validator_Int_MinMax(Common.priority_min, Common.priority_max);
        ValidationResult result = new ValidationResult(this);

        Assert.False(priority.IsValid(result));
        Assert.Equal("Interval value violation", Assert.Single(result.Errors).Message);
        // Hint is the holder that failed, so a caller can find the offending field.
        Assert.Same(priority, result.Errors[0].Hint);

        // Without Clear the old error would stay and IsEmpty would fail.
        result.Clear();
        // The upper bound itself passes, so the range is inclusive at the top.
        priority.Value = Common.priority_max;
        Assert.True(priority.IsValid(result));
        Assert.True(result.IsEmpty);
    }

    [Fact]
    public void StringValidatorsCheckEmptyAndEmailValues()
    {
        XmlNode node = Node("<cfg><to></to></cfg>");
        XmlStringHolder_Validated to = new XmlStringHolder_Validated(node, "to");
        ValidationResult result = new ValidationResult(this);

        to.Validator = Validator_String.m_Validator_NotEmptyString;
        Assert.False(to.IsValid(result));

        // The wrapper accepts the empty string and hands any other value to the email check.
        to.Validator = new Validator_StringEmpty_OR(Validator_String.m_Validator_EmailAddress);
        Assert.True(to.IsValid(result));
        to.Value = "not an address";
        Assert.False(to.IsValid(result));
        to.Value = "user@example.com";
        Assert.True(to.IsValid(result));
        // Two errors, from the empty-string check and from "not an address", because the result is
        // never cleared in between.
        Assert.Equal(2, result.Errors.Count);
    }

    [Fact]
    public void CreateOrFindXmlNodeCreatesOnceThenFinds()
    {
        XmlNode node = Node("<cfg><items/></cfg>");
        bool created;

        // An existing element is returned as it is, with created false.
        XmlNode found = Util.CreateOrFindXmlNode(node, "items", XmlNodeType.Element, out created);
        Assert.False(created);
        Assert.Same(node.FirstChild, found);

        XmlNode made = Util.CreateOrFindXmlNode(node, "SSL", XmlNodeType.Element, out created);
        Assert.True(created);
        // The two-argument overload finds the element just made instead of adding a second one.
        Assert.Same(made, Util.CreateOrFindXmlNode(node, "SSL"));

        Util.CreateOrFindXmlNode(node, "id", XmlNodeType.Attribute, out created);
        Assert.True(created);
        Assert.NotNull(node.Attributes["id"]);

        XmlBoolHolder ssl;
        // Returns false because SSL already exists; the holder is still bound to that element, so
        // its write reaches made.
        Assert.False(Util.CreateXmlNodeAndXmlHolder(node, "SSL", XmlNodeType.Element, out ssl));
        ssl.Value = true;
        Assert.Equal("true", made.InnerText);
        Assert.NotNull(Util.CreateXmlNodeAndXmlHolder<XmlStringHolder>(node, "ConversionVariant"));
        Assert.NotNull(node.SelectSingleNode("ConversionVariant"));
    }

    [Fact]
    public void NameResolverNamesMessagesOfAnyOwner()
    {
        // Holders and tree nodes are not comparable; the resolver must still take them as keys.
        object owner = new object();
        NameResolver names = new NameResolver();
        names.Add(owner, "POP3 profile");
        ValidationResult result = new ValidationResult(owner);
        result.NameResolver = names;

        // The added error is tied to an unregistered object, yet its message is prefixed with the
        // name registered for the result's owner.
        result.AddError(new object(), "name should not be empty.");
        Assert.Equal("POP3 profile: name should not be empty.", result.Errors[0].Message);
        // An unknown key gives an empty string, not null or an exception.
        Assert.Equal("", names.FindName(new object()));
    }

    [Fact]
    public void EveryCommonResourceNameIsInBriraTix()
    {
        Assert.IsType<Bitmap>(BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_background));
        Assert.IsType<Icon>(BriraTix.Manager.get_icon_or_throw(Common.resource_name_application_icon));
        Assert.NotNull(BriraTix.Manager.get_string_or_throw(Common.resource_name_management_console_window_text));
        foreach (FieldInfo field in typeof(Common).GetFields())
        {
            // The icon and the window text were checked above; every other resource name must be a
            // bitmap.
            if (!field.Name.StartsWith("resource_name_") || field.Name == "resource_name_application_icon"
                || field.Name == "resource_name_management_console_window_text") continue;
            // Static field, so GetValue takes null as its target.
            string name = (string)field.GetValue(null);
            // Button names are completed with their state by CustomComponents.Helper.
            Assert.True(BriraTix.Manager.get_bitmap(name) != null || BriraTix.Manager.get_bitmap(name + "_pressed") != null, name);
        }
    }
}
