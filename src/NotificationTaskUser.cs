#pragma warning disable 1591

using System;
using Sellerix.Notification.Common.Types;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sellerix.Notification.DAL.Models
{
    public class NotificationTaskUser
    {
        [Key]
        public long Id { get; set; }

        public long NotificationTaskId { get; set; }

        public long UserId { get; set; }

        public byte Type { get; set; }


        [ForeignKey("NotificationTaskId")]
        public virtual NotificationTask NotificationTask { get; set; }



        public NotificationTaskUser()
        {

        }

        public NotificationTaskUser(long notificationTaskId, long userId, byte type, NotificationTask notificationTask = default) : this()
        {
            Update(notificationTaskId, userId, type, notificationTask);
        }

        public void Update(
            long? notificationTaskId = default, 
            long? userId = default, 
            byte? type = default, 
            NotificationTask notificationTask = default)
        {
            if (notificationTaskId.HasValue) NotificationTaskId = notificationTaskId.Value;
            if (userId.HasValue) UserId = userId.Value;
            if (type.HasValue) Type = type.Value;
            // The navigation object and NotificationTaskId are set independently, so supplying one
            // does not update the other.
            if (notificationTask != default) NotificationTask = notificationTask;
        }
    }
}
