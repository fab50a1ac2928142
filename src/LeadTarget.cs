/*
 * A type with no members, so an instance holds no data.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
