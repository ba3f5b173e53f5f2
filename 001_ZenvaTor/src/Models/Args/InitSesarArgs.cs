/*
 * Adds nothing to BaseAPIArgs and has only its implicit parameterless constructor.
 */
namespace ZenvaTor.Models.Args
{
    public class InitSesarArgs : BaseAPIArgs
    {
    }
}
