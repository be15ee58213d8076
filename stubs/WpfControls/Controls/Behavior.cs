// Stand-in for the Blend SDK's System.Windows.Interactivity (not served): Behavior<T>, which the
// program's focus behaviours derive from.
namespace System.Windows.Interactivity
{
    public abstract class Behavior<T> : DependencyObject where T : DependencyObject
    {
    }
}
