/*
 * Defines a command that carries a long SendValue to upload.
 */
namespace Command.Interface
{
    public interface IProgrammingLanguageUploadCommand : ICommand
    {
        long SendValue { get; set; }

    }
}
