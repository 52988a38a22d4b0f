// Stand-in for the CnControls touch-input package: gameplay names the namespace and uses nothing of it.
namespace CnControls
{
}
