/*
 * Declares the handler signature taking a sender object and ValueChangedEventArgs.
 */
namespace VideoModule
{
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
}
