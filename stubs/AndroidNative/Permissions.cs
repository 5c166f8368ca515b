// Stands in for Android Native's runtime permissions (namespace AndroidNative). No permission is
// held until requested; a request grants every permission asked for.
using System;
using System.Collections.Generic;

namespace AndroidNative
{
	public enum AN_ManifestPermission { WRITE_EXTERNAL_STORAGE }

	public enum AN_PermissionState { PERMISSION_GRANTED }

	public class AN_GrantPermissionsResult
	{
		public Dictionary<AN_ManifestPermission, AN_PermissionState> RequestedPermissionsState = new Dictionary<AN_ManifestPermission, AN_PermissionState>();
	}

	public class PermissionsManager
	{
		public static Action<AN_GrantPermissionsResult> ActionPermissionsRequestCompleted;

		List<AN_ManifestPermission> granted = new List<AN_ManifestPermission>();

		public static PermissionsManager Instance { get { return SA_Singleton<PermissionsManager>.Instance; } }

		public static bool IsPermissionGranted(AN_ManifestPermission permission)
		{
			return Instance.granted.Contains(permission);
		}

		/// <summary>
		/// Unlike Android, where the user is shown a dialog and may deny, this stub grants every
		/// permission asked for at once, without asking.
		/// </summary>
		public void RequestPermissions(params AN_ManifestPermission[] permissions)
		{
			AN_GrantPermissionsResult result = new AN_GrantPermissionsResult();
			foreach (AN_ManifestPermission permission in permissions) {
				granted.Add(permission);
				result.RequestedPermissionsState[permission] = AN_PermissionState.PERMISSION_GRANTED;
			}
			if (ActionPermissionsRequestCompleted != null) {
				ActionPermissionsRequestCompleted(result);
			}
		}
	}
}
