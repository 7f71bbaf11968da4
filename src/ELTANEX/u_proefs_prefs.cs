using System.Xml.Serialization;
using Belvevik;

namespace ELTANEX
{
}
