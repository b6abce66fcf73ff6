/*
 * Declares callback delegate types: one takes an int, two take nothing.
 */
namespace LanraRa.Controllers
{
    public delegate void StateDelegate(int data);
}

namespace LanraRa.Base
{
    public delegate void ExecutionDelegate();
    public delegate void ChangeSettingsDelegate();
}
