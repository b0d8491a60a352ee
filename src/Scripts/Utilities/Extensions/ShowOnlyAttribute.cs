/*
 * Marker PropertyAttribute with no members and no data of its own.
 */
using UnityEngine;

namespace LANNOLIX.Extensions.Editor
{
    public class ShowOnlyAttribute : PropertyAttribute
    {
    }
}
