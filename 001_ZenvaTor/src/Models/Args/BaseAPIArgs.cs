/*
 * Empty subclass of BaseAuthenticateArgs that adds no members and has only its implicit
 * parameterless constructor.
 */
namespace ZenvaTor.Models.Args
{
    public class BaseAPIArgs : BaseAuthenticateArgs
    {
    }
}
