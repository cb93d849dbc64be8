/*
 * Tests the exception types' default messages and base classes. It reads
 * SupportsImageTypeAttribute and EnumLabelAttribute back through reflection, and checks that an
 * IRequest implementation builds a RestSharp RestRequest with the expected resource, method and
 * query parameter.
 */
using System;
using System.Linq;
using System.Reflection;
using GalneVik.CSData.CSCataromData;
using GalneVik.CSData.CSCheckData;
using GalneVik.Web;
using GalneVik.WebCatalog;
using RestSharp;
using Xunit;

namespace GalneVik.Tests
{
	public class ExceptionFamilyTests
	{
		[Fact]
		public void DefaultMessagesAndFamilies()
		{
			var running = new CSOperationAlreadyRunningException();
			var denied = new CSOperationDeniedException();
			var locked = new ChecklistLockedException();
			var inner = new ArgumentException();
			// The single argument becomes InnerException, while the message stays the fixed
			// default.
			var parse = new CSWebResponseParseFailedException(inner);

			Assert.Equal("オペレーションは既に実行されています。", running.Message);
			Assert.Equal("オペレーションの実行が拒否されました。", denied.Message);
			Assert.Equal("チェックリストがロックされています。", locked.Message);
			Assert.Equal("受信データのパースに失敗しました。", parse.Message);
			Assert.Same(inner, parse.InnerException);

			Assert.IsAssignableFrom<CSOperationException>(running);
			Assert.IsAssignableFrom<CSOperationException>(denied);
			Assert.IsAssignableFrom<ChecklistLockException>(locked);
			Assert.IsAssignableFrom<WebCatalogException>(new WebCatalogLoginException("login"));
			Assert.IsAssignableFrom<CSWebResponseException>(parse);
			Assert.IsAssignableFrom<CSWebException>(new CSWebRequestException("request"));
			// Each of these reaches CSException, including ChecklistLockedException by way of
			// ChecklistLockException.
			foreach (var e in new Exception[] { running, locked, new WebCatalogLoginException(), parse })
			{
				Assert.IsAssignableFrom<CSException>(e);
			}
		}
	}

	public class AttributeTests
	{
		[SupportsImageType(typeof(string), typeof(int))]
		private class ImagePlugin
		{
		}

		[Fact]
		public void SupportedImageTypesAreReadBack()
		{
			// GetCustomAttribute returns null when the attribute is absent, so a missing one would
			// fail on the next line with NullReferenceException rather than an assertion.
			var attribute = typeof(ImagePlugin).GetCustomAttribute<SupportsImageTypeAttribute>();

			Assert.Equal(new[] { typeof(string), typeof(int) }, attribute.ImageTypes);
		}

		[Fact]
		public void EachStatusCodeCarriesItsLabel()
		{
			// Every public static field of StatusCode must carry an EnumLabelAttribute whose Name
			// equals the field's name and whose Description is not empty.
			foreach (var field in typeof(StatusCode).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				var label = field.GetCustomAttribute<EnumLabelAttribute>();

				Assert.Equal(field.Name, label.Name);
				Assert.False(string.IsNullOrEmpty(label.Description));
			}
			Assert.Equal("成功しました。", typeof(StatusCode).GetField("Success").GetCustomAttribute<EnumLabelAttribute>().Description);
		}
	}

	public class WebCatalogContractTests
	{
		private class CircleRequest : IRequest<string, int>
		{
			public void AddParameters(IRestRequest req, int param) { req.AddQueryParameter("id", param.ToString()); }
			public string ParseResult(byte[] data) { return System.Text.Encoding.UTF8.GetString(data); }
			public bool ParseMyself { get { return true; } }
			public Method Method { get { return Method.GET; } }
			/// <summary>
			/// The path is a format template; string.Format fills it from ResourcePathParameters,
			/// giving circles/7.
			/// </summary>
			public string ResourcePath { get { return "circles/{0}"; } }
			public object[] ResourcePathParameters { get { return new object[] { 7 }; } }
		}

		[Fact]
		public void ARequestIsBuiltWithTheRealRestSharp()
		{
			IRequest<string, int> request = new CircleRequest();
			// Builds the request as a caller would: format the path, set the method, then let
			// AddParameters add the query parameter id=42.
			IRestRequest rest = new RestRequest(string.Format(request.ResourcePath, request.ResourcePathParameters), request.Method);

			request.AddParameters(rest, 42);

			Assert.Equal("circles/7", rest.Resource);
			Assert.Equal(Method.GET, rest.Method);
			Assert.Equal("42", rest.Parameters.Single(p => p.Name == "id").Value);
		}
	}
}
