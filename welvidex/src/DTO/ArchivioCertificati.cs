/*
 * Declares an empty class with no state and a constructor that does nothing.
 */
namespace welvidex.DTO
{
    public class ArchivioCertificati
    {
        public ArchivioCertificati()
        {
        }
    }
}
