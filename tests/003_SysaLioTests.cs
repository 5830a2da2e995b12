using System;
using System.Linq;
using System.Net;
using System.Text;
using PelveBexServer;
using SysaLio;
using SysaLio.Model;
using Xunit;

/// <summary>Starts the service stand-in (stubs/PelveBex) on a free loopback port for the client tests.</summary>
public class SysaLioServiceFixture : IDisposable
{
	public const string Password = "test-password";
	readonly PelveBexService _service;
	public string Address { get { return _service.Address; } }

	public SysaLioServiceFixture()
	{
		int port = Loopback.FreePort();
		_service = new PelveBexService(port, Password);
		_service.Start();
		// Idle connections the client still keeps to an earlier stand-in that had this port would
		// take the first requests and never be answered.
		ServicePointManager.FindServicePoint(new Uri(_service.Address)).CloseConnectionGroup(null);
	}

	public void Dispose()
	{
		_service.Dispose();
	}
}

public class SysaLioClientTests : IClassFixture<SysaLioServiceFixture>
{
	readonly SysaLioServiceFixture _fixture;
	readonly PelveBexClient _client;

	public SysaLioClientTests(SysaLioServiceFixture fixture)
	{
		_fixture = fixture;
		_client = new PelveBexClient(fixture.Address, SysaLioServiceFixture.Password);
	}

	void Upload(string route, Attachment attachment)
	{
		using (var wc = new WebClient())
		{
			wc.Credentials = new NetworkCredential("pelvebex", SysaLioServiceFixture.Password);
			wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
			wc.UploadString(new Uri(new Uri(_fixture.Address), route), _client.SerializeObject(attachment));
		}
	}

	static HttpStatusCode Status(WebException e)
	{
		return ((HttpWebResponse)e.Response).StatusCode;
	}

	[Fact]
	public void SysaLioCustomerCrudAndVehicleAssignment()
	{
		var customers = new CustomersApi(_client);
		var customer = customers.Add(new Customer { FirstName = "Anna", LastName = "Lis", City = "Gniezno" });
		Assert.NotNull(customer.Id);
		Assert.True(customer.Created > DateTime.Now.AddMinutes(-1));
		customer.Phone = "600 100 200";
		customers.Update(customer);
		var read = customers.Get(customer.Id);
		Assert.Equal("Gniezno", read.City);
		Assert.Equal("600 100 200", read.Phone);
		Assert.Contains(customers.List(), c => c.Id == customer.Id);

		var vehicles = new VehiclesApi(_client);
		var vehicle = vehicles.Add(new Vehicle { Make = "Fiat", LicensePlate = "PGN 1234" });
		customers.Assign(customer.Id, vehicle);
		Assert.Equal(customer.Id, vehicles.Get(vehicle.Id).CustomerId);

		// A customer that still owns a vehicle can't be deleted.
		Assert.Throws<PelveBexException>(() => customers.Delete(customer.Id));
		vehicles.Delete(vehicle.Id);
		Assert.True(customers.Delete(customer.Id));
		Assert.Equal(HttpStatusCode.NotFound, Status(Assert.Throws<WebException>(() => customers.Get(customer.Id))));
	}

	[Fact]
	public void SysaLioVehicleUpdateAttributesAndAttachments()
	{
		var vehicles = new VehiclesApi(_client);
		var vehicle = vehicles.Add(new Vehicle { Make = "Opel", Model = "Astra", RegistrationDate = new DateTime(2012, 5, 17, 0, 0, 0, DateTimeKind.Local) });
		Assert.Null(vehicles.GetAttributes(vehicle.Id));
		// An update leaves out the fields it doesn't set, and the service keeps them.
		vehicles.Update(new Vehicle { Id = vehicle.Id, Vin = "W0L000051T2123456" });
		_client.Put<Vehicle>("vehicles/" + vehicle.Id, new { additionalAttributes = new[] { new { key = "VehicleIdenUserSelectedAttributes", value = "{\"MAKE\":[\"OPEL\"],\"POWERRANGE\":[\"66\",\"74\"]}" } } });
		Upload("vehicles/" + vehicle.Id + "/attachments", new Attachment { MimeType = "text/plain", Path = "log.txt", Content = Encoding.UTF8.GetBytes("fault P0420") });

		var read = vehicles.Get(vehicle.Id);
		Assert.Equal("Astra", read.Model);
		Assert.Equal("W0L000051T2123456", read.Vin);
		Assert.Equal(new DateTime(2012, 5, 17), read.RegistrationDate);
		Assert.Equal(new[] { "66", "74" }, read.UserSelectedAttributes.POWERRANGE);
		Assert.Equal(new[] { "OPEL" }, vehicles.List().Single(v => v.Id == vehicle.Id).UserSelectedAttributes.MAKE);
		var attributes = vehicles.GetAttributes(vehicle.Id);
		Assert.Equal(new[] { "MAKE", "POWERRANGE" }, attributes.Select(a => a.Key));
		var attachment = vehicles.GetAttachments(vehicle.Id).Single();
		Assert.Equal("log.txt", attachment.Path);
		Assert.Equal("fault P0420", Encoding.UTF8.GetString(attachment.Content));

		vehicles.Delete(vehicle.Id);
		Assert.Equal(HttpStatusCode.NotFound, Status(Assert.Throws<WebException>(() => vehicles.Get(vehicle.Id))));
	}

	[Fact]
	public void SysaLioJobCardWithTasksAndReport()
	{
		var customer = new CustomersApi(_client).Add(new Customer { LastName = "Wrona" });
		var vehicles = new VehiclesApi(_client);
		var vehicle = vehicles.Add(new Vehicle { Make = "Ford", LicensePlate = "PZ 777" });
		vehicles.Assign(customer.Id, vehicle);
		var jobCards = new JobCardApi(_client);
		var card = jobCards.Create(new JobCard { Name = "Inspection", State = JobCard.StateEnum.OPEN, Mileage = 98000 }, vehicle.Id);

		var task = jobCards.TaskAdd(card.Id, "Exhaust test", "BOSCHFW020");
		Assert.Equal(Task.StateEnum.NEW, task.State);
		task.State = Task.StateEnum.FINISHED;
		task.ResultCode = Task.ResultCodeEnum.ERROR;
		jobCards.TaskUpdate(task);
		jobCards.TaskAdd(card.Id, new Task { Description = "Brake test", Position = 2 });
		var readTask = jobCards.TaskGet(task.Id);
		Assert.Equal(card.Id, readTask.JobCardId);
		Assert.Equal(Task.ResultCodeEnum.ERROR, readTask.ResultCode);
		Assert.Equal("Exhaust test", readTask.TaskType.TaskInfo);
		Assert.Equal(2, jobCards.TaskList(card.Id).Count);

		card.State = JobCard.StateEnum.CLOSED;
		card.Closed = DateTime.Now;
		jobCards.Update(card);
		var read = jobCards.Get(card.Id);
		Assert.Equal(JobCard.StateEnum.CLOSED, read.State);
		Assert.Equal(vehicle.Id, read.VehicleId);
		Assert.Equal(customer.Id, read.CustomerId);
		Assert.Equal(98000, read.Mileage);
		Assert.Equal(card.Id, jobCards.ListForVehicle(vehicle.Id).Single().Id);
		Assert.Contains(jobCards.List(), c => c.Id == card.Id);
		var report = Encoding.UTF8.GetString(jobCards.GetReport(card.Id));
		Assert.Contains("Inspection", report);
		Assert.Contains("Exhaust test", report);
		Assert.Contains("PZ 777", report);

		// The card goes only after its tasks, which Delete removes first.
		jobCards.Delete(card.Id);
		Assert.Throws<WebException>(() => jobCards.TaskGet(task.Id));
		Assert.Throws<WebException>(() => jobCards.Get(card.Id));
	}

	[Fact]
	public void SysaLioTaskTypes()
	{
		var taskTypes = new TaskTypesApi(_client);
		taskTypes.Add(new TaskTypes { TaskType = "SYSALIO01", TaskInfo = "Battery test", Hidden = false });
		Assert.Equal("Battery test", taskTypes.Get("SYSALIO01").TaskInfo);
		Assert.Contains(taskTypes.List(), t => t.TaskType == "SYSALIO01");
		// A code is stored once.
		Assert.Throws<PelveBexException>(() => taskTypes.Add(new TaskTypes { TaskType = "SYSALIO01" }));
		taskTypes.Delete("SYSALIO01");
		Assert.Null(taskTypes.Get("SYSALIO01"));
	}

	[Fact]
	public void SysaLioAttachmentsOfAJobCard()
	{
		var vehicle = new VehiclesApi(_client).Add(new Vehicle { Make = "Kia" });
		var jobCards = new JobCardApi(_client);
		var card = jobCards.Create(new JobCard { Name = "Photos" }, vehicle.Id);
		Upload("jobcards/" + card.Id + "/attachments", new Attachment { MimeType = "image/jpeg", Path = "front.jpg", Content = new byte[] { 1, 2, 3 } });
		var attachments = new AttachemntsApi(_client);
		var attachment = attachments.ListForJobCard(card.Id).Single();
		Assert.Equal("image/jpeg", attachment.MimeType);
		Assert.Null(attachment.Content);
		Assert.Contains(attachments.List(), a => a.Id == attachment.Id);
		Assert.Equal(new byte[] { 1, 2, 3 }, _client.GetRaw("attachments/" + attachment.Id + "/content"));
		Assert.True(attachments.Delete(attachment.Id));
		Assert.Empty(attachments.ListForJobCard(card.Id));
		Assert.DoesNotContain(attachments.List(), a => a.Id == attachment.Id);
	}

	[Fact]
	public void SysaLioChangeFeedWalksAllPagesFromTheDate()
	{
		var customers = new CustomersApi(_client);
		var before = customers.Add(new Customer { LastName = "Before" });
		System.Threading.Thread.Sleep(1100);
		var from = DateTime.Now;
		System.Threading.Thread.Sleep(1100);
		var added = Enumerable.Range(0, 25).Select(i => customers.Add(new Customer { LastName = "Feed " + i })).ToList();
		customers.Delete(added[0].Id);
		customers.Update(before);

		var changes = new ChangesApi(_client).GetAllChangesFrom(from);
		Assert.All(added, c => Assert.Contains(changes, ch => ch.ResourceName == "customers" && ch.ResourceId == c.Id));
		Assert.NotNull(changes.Single(ch => ch.ResourceId == added[0].Id).DeletedAt);
		// An older resource comes back once it is modified after the date.
		Assert.NotNull(changes.Single(ch => ch.ResourceId == before.Id).LastModifiedAt);
		Assert.Equal(20, new ChangesApi(_client).GetPage(0).Count);
	}

	[Fact]
	public void SysaLioChangeFeedComparesWholeSeconds()
	{
		var customer = new CustomersApi(_client).Add(new Customer { LastName = "Second" });
		var changes = new ChangesApi(_client);
		var created = changes.GetAllChangesFrom(DateTime.MinValue).Single(ch => ch.ResourceId == customer.Id).CreatedAt;
		var second = created.AddMilliseconds(-created.Millisecond);
		Assert.DoesNotContain(changes.GetAllChangesFrom(second), ch => ch.ResourceId == customer.Id);
		Assert.Contains(changes.GetAllChangesFrom(second.AddMilliseconds(-1)), ch => ch.ResourceId == customer.Id);
	}

	[Fact]
	public void SysaLioErrorsFromTheService()
	{
		var jobCards = new JobCardApi(_client);
		// A write that the service refuses comes back with the service's own message.
		var refused = Assert.Throws<PelveBexException>(() => jobCards.Create(new JobCard { Name = "Lost" }, "no-such-vehicle"));
		Assert.Contains("vehicles/no-such-vehicle not found", refused.Message);
		// A read lets the web error through.
		Assert.Equal(HttpStatusCode.NotFound, Status(Assert.Throws<WebException>(() => jobCards.Get("no-such-card"))));
		var wrongPassword = new CustomersApi(new PelveBexClient(_fixture.Address, "wrong"));
		Assert.Equal(HttpStatusCode.Unauthorized, Status(Assert.Throws<WebException>(() => wrongPassword.List())));
	}
}

public class SysaLioDateTests
{
	[Fact]
	public void SysaLioJavaScriptDates()
	{
		var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		Assert.Equal(1000L, epoch.AddSeconds(1).ToJavaScriptDate());
		Assert.Equal(1000L, epoch.AddSeconds(1).ToLocalTime().ToJavaScriptDate());
		// Sub-millisecond ticks round down, also before the epoch.
		Assert.Equal(-1L, epoch.AddTicks(-1).ToJavaScriptDate());
		var back = 1000L.JavaScriptDateToDateTime();
		Assert.Equal(DateTimeKind.Local, back.Kind);
		Assert.Equal(epoch.AddSeconds(1), back.ToUniversalTime());

		var client = new PelveBexClient("http://127.0.0.1/", "");
		var json = client.SerializeObject(new JobCard { Name = "x", Created = epoch.AddSeconds(2), State = JobCard.StateEnum.OPEN });
		var sent = Newtonsoft.Json.Linq.JObject.Parse(json);
		Assert.Equal(2000L, (long)sent["created"]);
		Assert.Equal("OPEN", (string)sent["state"]);
		Assert.Null(sent["closed"]);
		Assert.Equal(epoch.AddSeconds(2), client.DeserializeObject<JobCard>(json).Created.Value.ToUniversalTime());
	}
}
