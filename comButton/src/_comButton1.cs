// Default interface of comButton1. The type library is not in the repo and nothing calls a member of the
// control, so its IID and members are unknown; the AxcomButton1 wrapper (024) only casts the control to it.
namespace comButton
{
    public interface _comButton1
    {
    }
}
