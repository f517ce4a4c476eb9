// A plain stand-in for Unity's UnityEngine.SocialPlatforms namespace, which ctrFacebookClass names.
namespace UnityEngine.SocialPlatforms;
