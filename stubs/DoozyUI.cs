// Plain stand-in for the DoozyUI asset, of which this project calls nothing.
namespace DoozyUI
{
}
