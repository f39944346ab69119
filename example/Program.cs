/*
 * Builds one of each notification model, applies a partial Update to each, and prints the
 * resulting fields. The task is built first so that its Id and the task itself can be passed to
 * the data and user records.
 */
using System;
using Sellerix.Notification.Common.Types;
using Sellerix.Notification.DAL.Models;

namespace Sellerix.Notification.DAL.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Arguments map in order to StatusType, Filter, Type, SenderId, Description, Reward,
            // CreateAt, StartAt, ExpireAt and UpdateAt, as the tests confirm; the initializer then
            // sets Id.
            var task = new NotificationTask((TaskStatusType)1, new byte[] { 1 }, (NotificationType)2, 7, "New offer", null, 100, 110, null, 100) { Id = 1 };
            task.Update(statusType: (TaskStatusType)2, expireAt: 200, updateAt: 120);

            var data = new NotificationTaskData(task.Id, "Hello", 1, "Welcome aboard", task);
            data.Update(title: "Hi", message: null);

            var user = new NotificationTaskUser(task.Id, 42, 3, task);
            user.Update(type: 0);

            var setting = new NotificationSetting("on");
            setting.Update("off");

            Console.WriteLine($"NotificationTask: StatusType={(int)task.StatusType} Type={(int)task.Type} SenderId={task.SenderId} Description={task.Description} CreateAt={task.CreateAt} StartAt={task.StartAt} ExpireAt={task.ExpireAt} UpdateAt={task.UpdateAt}");
            Console.WriteLine($"NotificationTaskData: NotificationTaskId={data.NotificationTaskId} Title={data.Title} Language={data.Language} Message={data.Message}");
            Console.WriteLine($"NotificationTaskUser: NotificationTaskId={user.NotificationTaskId} UserId={user.UserId} Type={user.Type}");
            Console.WriteLine($"NotificationSetting: Value={setting.Value}");
        }
    }
}
