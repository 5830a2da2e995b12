/*
 * Manages job cards and their tasks through the client: creation under a vehicle, listing, report
 * download, update and deletion. Single fetches read the response twice, once into the model and
 * once as a JObject to copy _links hrefs into ids that the model marks JsonIgnore. Delete calls
 * TaskList and TaskDelete to remove a card's tasks before the card itself.
 */
using System.Collections.Generic;
using SysaLio.Model;
using Newtonsoft.Json.Linq;

namespace SysaLio
{
	public class JobCardApi
	{
		readonly PelveBexClient _c;

		public JobCardApi(PelveBexClient client)
		{
			this._c = client;
		}

		public JobCard Create(JobCard card, string vehicleId)
		{
			// The card is posted to the vehicle's jobcards collection, not to the top-level
			// jobcards path.
			return _c.Post<JobCard>("vehicles/" + vehicleId + "/jobcards", card);
		}

		public List<JobCard> List()
		{
			// A size of 1000000 asks for every card in one response.
			var result = JObject.Parse(_c.Get("jobcards?size=1000000"))["_embedded"]["jobcards"].ToString();
			return _c.DeserializeObject<List<JobCard>>(result);
		}

		public JobCard Get(string id)
		{
			// The raw string is kept because both the model deserialization and the link lookup
			// below need it.
			var result = _c.Get("jobcards/" + id);
			var jobCard = _c.DeserializeObject<JobCard>(result);

			var obj = JObject.Parse(result);
			// A response without _links throws here. With a customer link, an href of
			// /customers/42 becomes 42.
			if (obj["_links"]["customer"] != null)
			{
				jobCard.CustomerId = (string)obj["_links"]["customer"]["href"];
				jobCard.CustomerId = jobCard.CustomerId.Replace("/customers/", "");
			}
			if (obj["_links"]["vehicle"] != null)
			{
				jobCard.VehicleId = (string)obj["_links"]["vehicle"]["href"];
				jobCard.VehicleId = jobCard.VehicleId.Replace("/vehicles/", "");
			}

			return jobCard;
		}

		public byte[] GetReport(string id)
		{
			// Returns the response bytes as they arrive, without JSON parsing.
			return _c.GetRaw("jobcards/" + id + "/report");
		}

		public JobCard Update(JobCard card)
		{
			return _c.Put<JobCard>("jobcards/" + card.Id, card);
		}

		public void Delete(string id)
		{
			// Tasks are deleted one at a time first. If any deletion throws, the card and its
			// remaining tasks stay.
			foreach (var task in this.TaskList(id))
			{
				TaskDelete(task.Id);
			}

			_c.Delete("jobcards/" + id);
		}

		public Task TaskGet(string id)
		{
			var result = _c.Get("tasks/" + id);
			var obj = JObject.Parse(result);
			var t = _c.DeserializeObject<Task>(result);
			// An href of /jobcards/9 becomes 9.
			if (obj["_links"]["jobcard"] != null)
			{
				t.JobCardId = (string)obj["_links"]["jobcard"]["href"];
				t.JobCardId = t.JobCardId.Replace("/jobcards/", "");
			}
			return t;
		}

		public Task TaskAdd(string jobCardId, string taskName, string taskType = "BOSCHFW000")
		{
			// Builds a task in state NEW, marked automatically created, whose type carries
			// taskName as TaskInfo and the given type code.
			var t = new Task() { AutomaticallyCreated = true, State = Task.StateEnum.NEW, TaskType = new TaskTypes() { TaskInfo = taskName, TaskType = taskType } };
			return TaskAdd(jobCardId, t);
		}
		public Task TaskAdd(string jobCardId, Task task)
		{
			return _c.Post<Task>("jobcards/" + jobCardId + "/tasks", task);
		}

		public List<Task> TaskList(string jobcardId)
		{
			// Unwraps _embedded.tasks from the card's tasks subresource.
			var result = JObject.Parse(_c.Get("jobcards/" + jobcardId + "/tasks"))["_embedded"]["tasks"].ToString();
			return _c.DeserializeObject<List<Task>>(result);
		}

		public Task TaskUpdate(Task task)
		{
			return _c.Put<Task>("tasks/" + task.Id, task);
		}

		public void TaskDelete(string id)
		{
			_c.Delete("tasks/" + id);
		}

		public List<JobCard> ListForVehicle(string vehicleId)
		{
			// Lists the cards found under a vehicle's jobcards subresource.
			var result = JObject.Parse(_c.Get("vehicles/" + vehicleId + "/jobcards"))["_embedded"]["jobcards"].ToString();
			return _c.DeserializeObject<List<JobCard>>(result);
		}
	}
}
