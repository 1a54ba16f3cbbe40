// Stand-in for the outside Glass.GlassButton control, which no package registry serves:
// a plain Windows Forms Button, since every member the forms use is Button's.
namespace Glass
{
    public class GlassButton : System.Windows.Forms.Button
    {
    }
}
