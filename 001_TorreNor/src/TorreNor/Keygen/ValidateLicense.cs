/*
 * Declares Newtonsoft.Json models for a license-validation reply and a license record's attributes
 * and relationships, following a JSON:API layout of id, type, attributes, relationships and links.
 * Each property stores into a plain private field, and its JsonProperty attribute binds it to a
 * camelCase JSON key. ValidateLicenseResponse wraps ValidateLicenseData under "data" and response
 * metadata under "meta". The classes do no validation, so every rule about the values comes from
 * the JSON and from how Newtonsoft converts it.
 */
using System;
using Newtonsoft.Json;

namespace TorreNor.Keygen
{
	/// <summary>
	/// Holds one license record's attributes; a key missing from the JSON leaves its field at the
	/// type default, such as null, 0 or false.
	/// </summary>
	public class IncrementUsageAttributes
	{
		private string name;

		private string key;

		/// <summary>
		/// The DateTimeOffset fields are non-nullable, so a JSON null here makes Newtonsoft raise a
		/// conversion error instead of leaving the field empty.
		/// </summary>
		private DateTimeOffset expiry;

		private long uses;

		private bool suspended;

		/// <summary>
		/// Typed object so the JSON value can be null or any shape; callers must check the runtime
		/// type before using it.
		/// </summary>
		private object scheme;

		private bool encrypted;

		private bool strict;

		private bool floating;

		private bool concurrent;

		/// <summary>
		/// Named isProtected because "protected" is a C# keyword; the JsonProperty on Protected
		/// still maps the JSON key "protected".
		/// </summary>
		private bool isProtected;

		/// <summary>
		/// Kept as object like scheme, so a null or a number both deserialize without error.
		/// </summary>
		private object maxMachines;

		/// <summary>
		/// A missing "maxUses" deserializes as 0, which cannot be told apart from an explicit 0.
		/// </summary>
		private long maxUses;

		private bool requireCheckIn;

		/// <summary>
		/// lastCheckIn and nextCheckIn are object rather than DateTimeOffset, so a null check-in
		/// time deserializes without error.
		/// </summary>
		private object lastCheckIn;

		private object nextCheckIn;

		private Metadata metadata;

		private DateTimeOffset created;

		private DateTimeOffset updated;

		[JsonProperty("name")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		[JsonProperty("key")]
		public string Key
		{
			get
			{
				return key;
			}
			set
			{
				key = value;
			}
		}

		[JsonProperty("expiry")]
		public DateTimeOffset Expiry
		{
			get
			{
				return expiry;
			}
			set
			{
				expiry = value;
			}
		}

		[JsonProperty("uses")]
		public long Uses
		{
			get
			{
				return uses;
			}
			set
			{
				uses = value;
			}
		}

		[JsonProperty("suspended")]
		public bool Suspended
		{
			get
			{
				return suspended;
			}
			set
			{
				suspended = value;
			}
		}

		[JsonProperty("scheme")]
		public object Scheme
		{
			get
			{
				return scheme;
			}
			set
			{
				scheme = value;
			}
		}

		[JsonProperty("encrypted")]
		public bool Encrypted
		{
			get
			{
				return encrypted;
			}
			set
			{
				encrypted = value;
			}
		}

		[JsonProperty("strict")]
		public bool Strict
		{
			get
			{
				return strict;
			}
			set
			{
				strict = value;
			}
		}

		[JsonProperty("floating")]
		public bool Floating
		{
			get
			{
				return floating;
			}
			set
			{
				floating = value;
			}
		}

		[JsonProperty("concurrent")]
		public bool Concurrent
		{
			get
			{
				return concurrent;
			}
			set
			{
				concurrent = value;
			}
		}

		[JsonProperty("protected")]
		public bool Protected
		{
			get
			{
				return isProtected;
			}
			set
			{
				isProtected = value;
			}
		}

		[JsonProperty("maxMachines")]
		public object MaxMachines
		{
			get
			{
				return maxMachines;
			}
			set
			{
				maxMachines = value;
			}
		}

		[JsonProperty("maxUses")]
		public long MaxUses
		{
			get
			{
				return maxUses;
			}
			set
			{
				maxUses = value;
			}
		}

		[JsonProperty("requireCheckIn")]
		public bool RequireCheckIn
		{
			get
			{
				return requireCheckIn;
			}
			set
			{
				requireCheckIn = value;
			}
		}

		[JsonProperty("lastCheckIn")]
		public object LastCheckIn
		{
			get
			{
				return lastCheckIn;
			}
			set
			{
				lastCheckIn = value;
			}
		}

		[JsonProperty("nextCheckIn")]
		public object NextCheckIn
		{
			get
			{
				return nextCheckIn;
			}
			set
			{
				nextCheckIn = value;
			}
		}

		[JsonProperty("metadata")]
		public Metadata Metadata
		{
			get
			{
				return metadata;
			}
			set
			{
				metadata = value;
			}
		}

		[JsonProperty("created")]
		public DateTimeOffset Created
		{
			get
			{
				return created;
			}
			set
			{
				created = value;
			}
		}

		[JsonProperty("updated")]
		public DateTimeOffset Updated
		{
			get
			{
				return updated;
			}
			set
			{
				updated = value;
			}
		}
	}

	/// <summary>
	/// Groups the related records of a license; product, policy and user reuse the Account type, so
	/// each is read with that type's shape.
	/// </summary>
	public class IncrementUsageRelationships
	{
		private Account account;

		private Account product;

		private Account policy;

		private Account user;

		private Machines machines;

		private Tokens tokens;

		[JsonProperty("account")]
		public Account Account
		{
			get
			{
				return account;
			}
			set
			{
				account = value;
			}
		}

		[JsonProperty("product")]
		public Account Product
		{
			get
			{
				return product;
			}
			set
			{
				product = value;
			}
		}

		[JsonProperty("policy")]
		public Account Policy
		{
			get
			{
				return policy;
			}
			set
			{
				policy = value;
			}
		}

		[JsonProperty("user")]
		public Account User
		{
			get
			{
				return user;
			}
			set
			{
				user = value;
			}
		}

		[JsonProperty("machines")]
		public Machines Machines
		{
			get
			{
				return machines;
			}
			set
			{
				machines = value;
			}
		}

		[JsonProperty("tokens")]
		public Tokens Tokens
		{
			get
			{
				return tokens;
			}
			set
			{
				tokens = value;
			}
		}
	}

	/// <summary>
	/// Extends BaseResponse with the license payload; the C# name Metadata is bound to the JSON key
	/// "meta".
	/// </summary>
	public class ValidateLicenseResponse : BaseResponse
	{
		private ValidateLicenseData data;

		private ValidateLicenseResponseMetadata metadata;

		[JsonProperty("data")]
		public ValidateLicenseData Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}

		[JsonProperty("meta")]
		public ValidateLicenseResponseMetadata Metadata
		{
			get
			{
				return metadata;
			}
			set
			{
				metadata = value;
			}
		}
	}

	/// <summary>
	/// The resource object inside "data", split into identity (id, type), attributes, relationships
	/// and links.
	/// </summary>
	public class ValidateLicenseData
	{
		/// <summary>
		/// Newtonsoft parses the JSON string into a Guid, so an id that is not in GUID form fails
		/// deserialization.
		/// </summary>
		private Guid id;

		private string type;

		private ValidateLicenseAttributes attributes;

		private ValidateLicenseRelationships relationships;

		private DataLinks links;

		[JsonProperty("id")]
		public Guid Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		[JsonProperty("type")]
		public string Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}

		[JsonProperty("attributes")]
		public ValidateLicenseAttributes Attributes
		{
			get
			{
				return attributes;
			}
			set
			{
				attributes = value;
			}
		}

		[JsonProperty("relationships")]
		public ValidateLicenseRelationships Relationships
		{
			get
			{
				return relationships;
			}
			set
			{
				relationships = value;
			}
		}

		[JsonProperty("links")]
		public DataLinks Links
		{
			get
			{
				return links;
			}
			set
			{
				links = value;
			}
		}
	}
}
