/*
 * Entity holding a title and a message in a byte-coded language for one notification task, linked
 * through NotificationTaskId. Its constructor forwards to Update, which writes only the arguments
 * that are not null, so a partial Update leaves the other fields untouched.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Sellerix.Notification.DAL.Models
{
    public class NotificationTaskData
    {
        [Key]
        public long Id { get; set; }

        public long NotificationTaskId { get; set; }

        public string Title { get; set; }

        public byte Language { get; set; }

        public string Message { get; set; }


        /// <summary>
        /// The foreign key attribute binds this navigation property to NotificationTaskId, so both
        /// refer to the same parent task.
        /// </summary>
        [ForeignKey("NotificationTaskId")]
        public virtual NotificationTask NotificationTask { get; set; }


        public NotificationTaskData()
        {

        }

        public NotificationTaskData(
            long notificationTaskId, 
            string title, 
            byte language, 
            string message,
            NotificationTask notificationTask = default) : this()
        {
            Update(
                notificationTaskId,
                title, 
                language, 
                message,
                notificationTask);
        }

        public void Update(
            long? notificationTaskId = default,
            string title = default,
            byte? language = default,
            string message = default,
            NotificationTask notificationTask = default)
        {
            if (notificationTaskId.HasValue) NotificationTaskId = notificationTaskId.Value;
            if (title != default) Title = title;
            if (language.HasValue) Language = language.Value;
            if (message != default) Message = message;
            // Setting the task object does not derive NotificationTaskId from it here, so the id
            // must be passed separately and must match.
            if (notificationTask != null) NotificationTask = notificationTask;
        }
    }
}
