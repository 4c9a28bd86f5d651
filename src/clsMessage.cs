/*
 * Shared message texts that the screens show in their message boxes. Being const, they are
 * copied into the calling code at compile time.
 */
namespace WebRank
{
    public class clsMessage
    {
        public const string SavingTechnicalError = "There was some Techinical issue while saving your Record.";
        public const string DeletingTechnicalError = "There was some Techinical issue while deleting your Record.";
        public const string UsernameAlreadyExists = "Username already exists.";
        public const string RecordSavedSuccess = "Record has been saved successfully.";

        public clsMessage()
        {
        }
    }
}
