/*
 * Enum for task statuses; callers get values by casting integers.
 */
namespace Sellerix.Notification.Common.Types
{
    public enum TaskStatusType
    {
    }
}
