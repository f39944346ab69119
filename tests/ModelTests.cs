/*
 * xUnit facts for the notification models. They check that constructors store each argument as
 * given and keep reference-typed arguments by identity rather than as copies. They also check that
 * Update changes only the arguments it is passed and leaves every other property as it was.
 */
using Sellerix.Notification.Common.Types;
using Sellerix.Notification.DAL.Models;
using Xunit;

namespace Sellerix.Notification.DAL.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SettingUpdateReplacesValueAndNullKeepsIt()
        {
            var setting = new NotificationSetting("on");
            Assert.Equal("on", setting.Value);

            setting.Update("off");
            Assert.Equal("off", setting.Value);

            // Passing null explicitly and omitting the argument both leave the stored value
            // unchanged.
            setting.Update(null);
            setting.Update();
            Assert.Equal("off", setting.Value);
        }

        [Fact]
        public void TaskKeepsNullsAndPartialUpdateChangesOnlyWhatIsGiven()
        {
            var filter = new byte[] { 1 };
            // Nullable arguments passed as null stay null: Description, Reward, StartAt and
            // ExpireAt.
            var task = new NotificationTask((TaskStatusType)1, filter, (NotificationType)2, 7, null, null, 100, null, null, 101);
            Assert.Equal((TaskStatusType)1, task.StatusType);
            // Assert.Same checks that the task holds the caller's array instance, not a copy.
            Assert.Same(filter, task.Filter);
            Assert.Equal((NotificationType)2, task.Type);
            Assert.Equal(7, task.SenderId);
            Assert.Null(task.Description);
            Assert.Null(task.Reward);
            Assert.Equal(100, task.CreateAt);
            Assert.Null(task.StartAt);
            Assert.Null(task.ExpireAt);
            Assert.Equal(101, task.UpdateAt);

            var reward = new byte[] { 9 };
            // Filter, Type, SenderId, CreateAt and ExpireAt are omitted here, and the checks below
            // confirm they keep their constructor values.
            task.Update(statusType: (TaskStatusType)3, description: "sale", reward: reward, startAt: 150, updateAt: 160);
            Assert.Equal((TaskStatusType)3, task.StatusType);
            Assert.Equal("sale", task.Description);
            Assert.Same(reward, task.Reward);
            Assert.Equal(150, task.StartAt);
            Assert.Equal(160, task.UpdateAt);
            Assert.Same(filter, task.Filter);
            Assert.Equal((NotificationType)2, task.Type);
            Assert.Equal(7, task.SenderId);
            Assert.Equal(100, task.CreateAt);
            Assert.Null(task.ExpireAt);
        }

        [Fact]
        public void TaskDataKeepsItsTaskIdAndPartialUpdateKeepsTheRest()
        {
            var task = new NotificationTask { Id = 5 };
            // Id 8 differs from the task's Id 5, which shows NotificationTaskId comes from the
            // argument and is not read from the attached task.
            var data = new NotificationTaskData(8, "Hello", 1, "Welcome", task);
            Assert.Equal(8, data.NotificationTaskId);
            Assert.Same(task, data.NotificationTask);
            Assert.Equal("Hello", data.Title);
            Assert.Equal(1, data.Language);
            Assert.Equal("Welcome", data.Message);

            data.Update(title: "Hi", language: 2);
            Assert.Equal("Hi", data.Title);
            Assert.Equal(2, data.Language);
            Assert.Equal("Welcome", data.Message);
            Assert.Equal(8, data.NotificationTaskId);
            Assert.Same(task, data.NotificationTask);
        }

        [Fact]
        public void TaskUserUpdateWritesZeroAndSkipsOnlyNull()
        {
            var task = new NotificationTask { Id = 5 };
            var user = new NotificationTaskUser(5, 42, 3, task);
            Assert.Equal(5, user.NotificationTaskId);
            Assert.Equal(42, user.UserId);
            Assert.Equal(3, user.Type);
            Assert.Same(task, user.NotificationTask);

            // Zero is a real value and must be written, so Update can skip only a null argument
            // and not a default one.
            user.Update(type: 0);
            Assert.Equal(0, user.Type);
            Assert.Equal(5, user.NotificationTaskId);
            Assert.Equal(42, user.UserId);
            Assert.Same(task, user.NotificationTask);
        }
    }
}
