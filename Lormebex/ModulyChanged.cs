/*
 * Declares ModulyChanged, a delegate taking no arguments and returning nothing.
 */
namespace Lormebex
{
    public delegate void ModulyChanged();
}
