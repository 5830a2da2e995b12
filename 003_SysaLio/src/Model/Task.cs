/*
 * Models a job-card task and its task type. TaskTypes serves both as the payload of TaskTypesApi
 * and as the type nested in every Task.
 */
using System;
using Newtonsoft.Json;

namespace SysaLio.Model
{
	public class TaskTypes
	{
		/// <summary>
		/// Applies when a TaskTypes is built without setting TaskType. JobCardApi.TaskAdd passes
		/// the same value as its own default.
		/// </summary>
		public string TaskType { get; set; } = "BOSCHFW000";
		public DateTime? LastAnnouncement { get; set; }
		public bool? Hidden { get; set; }
		public string TaskInfo { get; set; }
	}

	public class Task
	{
		/// <summary>
		/// Unlike JobCard.StateEnum, this enum has no StringEnumConverter, and the client's
		/// settings add none for enums, so states travel as numbers, for example NEW as 3.
		/// Reordering the members changes what is sent.
		/// </summary>
		public enum StateEnum
		{
			ACTIVE, FINISHED, INTERRUPTED, NEW, UNDEF, UNFINISHED, LOCKED
		}

		public enum ResultCodeEnum
		{
			UNDEFINED, OK, WARNING, ERROR, FATAL, ABORTED, OVERFLOW, TIMEOUT
		}
		public StateEnum? State { get; set; }
		public ResultCodeEnum? ResultCode { get; set; }

		public string Id { get; set; }
		/// <summary>
		/// Filled by JobCardApi.TaskGet from the jobcard link and never serialized.
		/// </summary>
		[JsonIgnore]
		public string JobCardId { get; internal set; }
		public string Application { get; set; }
		public int? Position { get; set; }
		public string Description { get; set; }
		public DateTime? StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public string Comment { get; set; }
		public string CommentForReport { get; set; }
		public string FreeText { get; set; }
		public string HostName { get; set; }
		public string User { get; set; }
		public string DLoc { get; set; }
		public string ReferenceValues { get; set; }
		public DateTime? Created { get; set; }
		public bool? AutomaticallyCreated { get; set; }
		public bool? RunInBackground { get; set; }

		public TaskTypes TaskType { get; set; }
	}
}
