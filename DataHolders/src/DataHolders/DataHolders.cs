/*
 * Declares typed value contracts for int, long, bool, double and string, each with a settable
 * Value and a change event. Only the string contract passes the previous value in its event
 * arguments and adds a Trim switch.
 */
namespace DataHolders
{
    public interface IIntHolder
    {
        int Value { get; set; }
        event System.EventHandler ValueChanged;
    }

    public interface ILongHolder
    {
        long Value { get; set; }
        event System.EventHandler ValueChanged;
    }

    public interface IBoolHolder
    {
        bool Value { get; set; }
        event System.EventHandler ValueChanged;
    }

    public interface IDoubleHolder
    {
        double Value { get; set; }
        event System.EventHandler ValueChanged;
    }

    public interface IStringHolder
    {
        string Value { get; set; }
        event System.EventHandler<ValueChangedArgs> ValueChanged;
        bool Trim{get; set;}
    }
}
