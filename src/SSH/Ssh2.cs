// Declares the SSH2 layer's namespace that SessionParam.cs imports; no types live here.
namespace SShell.SSH.Ssh2
{
}
