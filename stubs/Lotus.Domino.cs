// Stand-in for the Lotus Domino COM interop, which needs IBM Notes or Domino installed and which no
// package registry serves. The program names the namespace but calls none of its members, so the
// namespace is declared and nothing else.
namespace Lotus.Domino
{
}
