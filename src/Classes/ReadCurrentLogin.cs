/*
 * A single-register read that its constructor presets to register 2.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadCurrentLogin :
        ReadSingleRegister
    {
        public ReadCurrentLogin()
        {
            Register = 2;
        }
    }
}
