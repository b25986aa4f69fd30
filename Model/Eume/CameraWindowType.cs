/*
 * Selects the photo or camera window; numbering starts at one, so zero names no member.
 */
namespace Model.Eume
{
    public enum CameraWindowType
    {
        PhotoWindow = 1,
        CameraWindow = 2,
    }
}
