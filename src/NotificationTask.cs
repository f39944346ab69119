/*
 * Entity for a notification task: its status, kind, sender, description, opaque byte-array filter
 * and reward, and integer timestamps. The full constructor hands every argument to Update. Update
 * acts as a partial patch in which each null argument keeps the current property value, so one
 * method serves both first population and later changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sellerix.Notification.Common.Types;

namespace Sellerix.Notification.DAL.Models
{
    public class NotificationTask
    {
        [Key]
        public long Id { get; set; }

        public TaskStatusType StatusType { get; set; }

        public byte[] Filter { get; set; }

        public NotificationType Type { get; set; }

        public int SenderId { get; set; }

        public string Description { get; set; }

        public byte[] Reward { get; set; }

        public int CreateAt { get; set; }

        public int? StartAt { get; set; }

        public int? ExpireAt { get; set; }

        public int UpdateAt { get; set; }

        public NotificationTask()
        {

        }

        public NotificationTask(
            TaskStatusType statusType, 
            byte[] filter, 
            NotificationType type, 
            int senderId, 
            string description, 
            byte[] reward, 
            int createAt, 
            int? startAt, 
            int? expireAt, 
            int updateAt) : this()
        {
            Update(
                statusType,
                filter, 
                type,
                senderId, 
                description, 
                reward,
                createAt,
                startAt, 
                expireAt, 
                updateAt);
        }

        /// <summary>
        /// Every parameter is nullable and defaults to null, and only supplied values are written.
        /// For example, Update(updateAt: 5) changes UpdateAt alone and leaves StatusType, Filter
        /// and the rest as they were.
        /// </summary>
        public void Update(
            TaskStatusType? statusType = default,
            byte[] filter = default,
            NotificationType? type = default,
            int? senderId = default,
            string description = default,
            byte[] reward = default,
            int? createAt = default,
            int? startAt = default,
            int? expireAt = default,
            int? updateAt = default)
        {
            if (statusType.HasValue) StatusType = statusType.Value;
            if (filter != default) Filter = filter;
            if (type.HasValue) Type = type.Value;
            if (senderId.HasValue) SenderId = senderId.Value;
            if (description != default) Description = description;
            if (reward != default) Reward = reward;
            if (createAt.HasValue) CreateAt = createAt.Value;
            // Because null means the value was not supplied, StartAt and ExpireAt can be set here
            // but never cleared back to null; to clear them, assign null to the property directly.
            if (startAt.HasValue) StartAt = startAt.Value;
            if (expireAt.HasValue) ExpireAt = expireAt.Value;
            if (updateAt.HasValue) UpdateAt = updateAt.Value;
        }
    }
}
