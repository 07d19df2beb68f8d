// Stand-in for the ActiveX widget library AxiProfessionalLibrary, which cannot be had here.
// MAIN only creates its image display, hidden.
using StandIns;

namespace AxiProfessionalLibrary
{
    public class AxiImageDisplayX : StandInWidget
    {
    }
}
