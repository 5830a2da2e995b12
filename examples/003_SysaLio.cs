using System;
using System.Linq;
using System.Net;
using System.Text;
using SysaLio;
using SysaLio.Model;

namespace Examples
{
	// 003_SysaLio against the workshop service (stubs/PelveBex first):
	//   mono examples/bin/Debug/Examples.exe sysalio http://127.0.0.1:8093/ <password>
	[Example("sysalio")]
	internal static class SysaLioExample
	{
		public static int Run(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("usage: Examples.exe sysalio <service address> <password>");
				return 1;
			}
			// The change feed compares whole seconds, so the feed is read from a second before the first call.
			var from = DateTime.Now.AddSeconds(-1);
			var client = new PelveBexClient(args[0], args[1]);
			var customers = new CustomersApi(client);
			var vehicles = new VehiclesApi(client);
			var jobCards = new JobCardApi(client);
			var taskTypes = new TaskTypesApi(client);
			var attachments = new AttachemntsApi(client);

			var customer = customers.Add(new Customer { FirstName = "Jan", LastName = "Nowak", City = "Poznań", Phone = "61 555 01 02" });
			customer.Email = "jan.nowak@example.com";
			customers.Update(customer);
			customer = customers.Get(customer.Id);
			Console.WriteLine("customer {0}: {1} {2}, {3}, {4}, created {5}", customer.Id, customer.FirstName, customer.LastName, customer.City, customer.Email, customer.Created);
			Console.WriteLine("customers: {0}", customers.List().Count);

			var vehicle = vehicles.Add(new Vehicle { Make = "Skoda", Model = "Octavia", LicensePlate = "PO 12345", Vin = "TMBJJ7NE0F0123456", RegistrationDate = new DateTime(2015, 3, 1) });
			vehicle.Noise = 71.5;
			vehicles.Update(vehicle);
			// The service keeps the attributes the user picked in the identification and the files sent from the tester.
			client.Put<Vehicle>("vehicles/" + vehicle.Id, new { additionalAttributes = new[] { new { key = "VehicleIdenUserSelectedAttributes", value = "{\"MAKE\":[\"SKODA\"],\"MODEL\":[\"OCTAVIA III\"],\"ENGINE_CODE\":[\"CJZA\"]}" } } });
			Upload(client, args, "vehicles/" + vehicle.Id + "/attachments", new Attachment { MimeType = "text/plain", Path = "scan.txt", Content = Encoding.UTF8.GetBytes("P0301 cylinder 1 misfire") });
			customers.Assign(customer.Id, vehicle);
			vehicle = vehicles.Get(vehicle.Id);
			Console.WriteLine("vehicle {0}: {1} {2} {3}, registered {4:d}, noise {5}, customer {6}, MAKE {7}", vehicle.Id, vehicle.Make, vehicle.Model, vehicle.LicensePlate, vehicle.RegistrationDate, vehicle.Noise, vehicle.CustomerId, vehicle.UserSelectedAttributes.MAKE[0]);
			foreach (var attribute in vehicles.GetAttributes(vehicle.Id))
				Console.WriteLine("  attribute {0} = {1}", attribute.Key, string.Join(", ", attribute.Values));
			foreach (var attachment in vehicles.GetAttachments(vehicle.Id))
				Console.WriteLine("  attachment {0} {1} {2}: {3}", attachment.Id, attachment.Path, attachment.MimeType, Encoding.UTF8.GetString(attachment.Content));
			Console.WriteLine("vehicles: {0}", vehicles.List().Count);

			taskTypes.Add(new TaskTypes { TaskType = "BOSCHFW000", TaskInfo = "Control unit diagnosis" });
			taskTypes.Add(new TaskTypes { TaskType = "BOSCHFW010", TaskInfo = "Fault memory" });
			Console.WriteLine("task types: {0}; BOSCHFW010 = {1}; XX = {2}", string.Join(", ", taskTypes.List().Select(t => t.TaskType)), taskTypes.Get("BOSCHFW010").TaskInfo, taskTypes.Get("XX") == null ? "none" : "found");

			var card = jobCards.Create(new JobCard { Name = "Misfire", OrderNr = "ZL/7/2024", Mileage = 152300, State = JobCard.StateEnum.OPEN, AssignedEmployee = "Marek" }, vehicle.Id);
			var task = jobCards.TaskAdd(card.Id, "Control unit diagnosis");
			jobCards.TaskAdd(card.Id, "Fault memory", "BOSCHFW010");
			task.State = Task.StateEnum.FINISHED;
			task.ResultCode = Task.ResultCodeEnum.WARNING;
			task.CommentForReport = "ignition coil 1 replaced";
			jobCards.TaskUpdate(task);
			task = jobCards.TaskGet(task.Id);
			Console.WriteLine("task {0} of card {1}: {2} {3}", task.Id, task.JobCardId, task.State, task.ResultCode);
			card.CommentForReport = "Vehicle returned to the customer";
			card.State = JobCard.StateEnum.FINISHED;
			jobCards.Update(card);
			Upload(client, args, "jobcards/" + card.Id + "/attachments", new Attachment { MimeType = "image/png", Path = "coil.png", Content = new byte[] { 0x89, 0x50, 0x4E, 0x47 } });
			card = jobCards.Get(card.Id);
			Console.WriteLine("job card {0} {1}: vehicle {2}, customer {3}, {4} tasks, {5} attachments; cards: {6}, of vehicle: {7}; attachments: {8}", card.Id, card.State, card.VehicleId, card.CustomerId, jobCards.TaskList(card.Id).Count,
				attachments.ListForJobCard(card.Id).Count, jobCards.List().Count, jobCards.ListForVehicle(vehicle.Id).Count, attachments.List().Count);
			Console.Write(Encoding.UTF8.GetString(jobCards.GetReport(card.Id)));

			try
			{
				jobCards.Create(new JobCard { Name = "Brakes" }, "999");
			}
			catch (PelveBexException e)
			{
				Console.WriteLine("job card for an unknown vehicle refused: " + e.Message);
			}

			jobCards.Delete(card.Id);
			vehicles.Delete(vehicle.Id);
			customers.Delete(customer.Id);
			taskTypes.Delete("BOSCHFW000");
			taskTypes.Delete("BOSCHFW010");
			Console.WriteLine("after deleting: customers {0}, vehicles {1}, job cards {2}, attachments {3}, task types {4}", customers.List().Count, vehicles.List().Count, jobCards.List().Count, attachments.List().Count, taskTypes.List().Count);

			foreach (var change in new ChangesApi(client).GetAllChangesFrom(from))
				Console.WriteLine("change {0}/{1}: created {2:HH:mm:ss}, modified {3:HH:mm:ss}, deleted {4:HH:mm:ss}", change.ResourceName, change.ResourceId, change.CreatedAt, change.LastModifiedAt, change.DeletedAt);
			return 0;
		}

		// What the diagnostic tester does: it sends a file to the service (the client library only reads them).
		static void Upload(PelveBexClient client, string[] args, string route, Attachment attachment)
		{
			using (var wc = new WebClient())
			{
				wc.Credentials = new NetworkCredential("pelvebex", args[1]);
				wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
				wc.UploadString(new Uri(new Uri(args[0]), route), client.SerializeObject(attachment));
			}
		}
	}
}
