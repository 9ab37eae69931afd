/*
 * Declares an empty internal class that has no members and no behavior.
 */
namespace FirmwareHeaderBuilder.Model.ModelNaming
{
    class Customization
    {
    }
}
