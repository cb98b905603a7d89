/*
 * Declares SmsChUserBean, a type with no fields or methods.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsChUserBean
    {
    }
}
