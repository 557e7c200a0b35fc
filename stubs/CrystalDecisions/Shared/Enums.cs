// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Only the enum members the program names (or stores through ToString()) exist here. Numbering
// starts at 1 so that an option the program never set (0) can be told apart and refused.
namespace CrystalDecisions.Shared
{
    /// <summary>Where an export goes. Only disk files exist in the stand-in.</summary>
    public enum ExportDestinationType
    {
        DiskFile = 1,
    }

    /// <summary>The export formats the program asks for; each is written as plain text.</summary>
    public enum ExportFormatType
    {
        PortableDocFormat = 1,
        Excel,
        ExcelWorkbook,
        ExcelRecord,
        WordForWindows,
        RichText,
        Xml,
        CharacterSeparatedValues,
        Text,
        HTML40,
        CrystalReport,
    }

    /// <summary>Value kind of a report parameter; the program stores ToString() of it.</summary>
    public enum ParameterValueKind
    {
        StringParameter = 1,
        NumberParameter,
        CurrencyParameter,
        BooleanParameter,
        DateParameter,
        DateTimeParameter,
        TimeParameter,
    }

    /// <summary>Whether a parameter takes discrete values, ranges, or both; stored as ToString().</summary>
    public enum DiscreteOrRangeKind
    {
        DiscreteValue = 1,
        RangeValue,
        DiscreteAndRangeValue,
    }
}
