/*
 * Assigns the fixed indexes 0 to 3 to four named page values.
 */
namespace Client.Scanning
{
    public enum Frm_SaomiaoPageIndex
    {
        saomiao = 0, shoudongshuruforerror = 1, shoudongshuru = 2, helpe = 3
    }
}
