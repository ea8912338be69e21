// Stand-in for DevComponents.Editors.ComboItem from the DevComponents editor library, which no
// package registry serves. FormFunConfig's designer only creates these items and hands them to
// ComponentResourceManager.ApplyResources; nothing else of the library is called.
namespace DevComponents.Editors
{
    public class ComboItem
    {
    }
}
