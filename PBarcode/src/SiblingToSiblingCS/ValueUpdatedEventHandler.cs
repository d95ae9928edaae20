/*
 * Handler signature for events that pass a sender and ValueUpdatedEventArgs.
 */
namespace SiblingToSiblingCS
{
    public delegate void ValueUpdatedEventHandler(object sender, ValueUpdatedEventArgs e);
}
