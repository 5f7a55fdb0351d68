/* Stand-ins for the app's native classes, which front Game Center and AdMob (not rebuilt):
   each method prints and keeps "class selector". objc_msgSend, which GCC's runtime lacks, too. */
#import <objc/Object.h>
#import <objc/runtime.h>
#include <stdio.h>

static char told[128];

const char *lastTold(void) { return told; }

static id tell(id self, SEL _cmd)
{
	snprintf(told, sizeof told, "%s %s", object_getClassName(self), sel_getName(_cmd));
	puts(told);
	fflush(stdout);
	return nil;
}

id objc_msgSend(id self, SEL op) { return objc_msg_lookup(self, op)(self, op); }

@interface unityManager : Object @end
@implementation unityManager
+ (id)shared { return tell(self, _cmd); }
@end

@interface GameCenterManager : Object @end
@implementation GameCenterManager
+ (id)authLocalPlayer { return tell(self, _cmd); }
+ (id)showLog { return tell(self, _cmd); }
@end

@interface GameCenterViewController : Object @end
@implementation GameCenterViewController
+ (id)openLeadersBoard { return tell(self, _cmd); }
@end

@interface GADBannerManager : Object @end
@implementation GADBannerManager
+ (id)shared
{
	static id one;
	if (!one) one = class_createInstance(self, 0);
	tell(self, _cmd);
	return one;
}
- (id)addUnityRootViewController { return tell(self, _cmd); }
@end
