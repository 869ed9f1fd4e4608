/*
 * Interface with one method that passes a new status text to the implementer.
 */
using System.Windows .Forms;

namespace Bradavan
{
    public interface ISplashForm
    {
        void SetStatusInfo(string NewStatusInfo);

    }


}
