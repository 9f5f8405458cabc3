/*
 * Stand-in for Windows' kernel32.dll under Mono on Linux, built as libkernel32.so
 * (see kernel32.targets). It holds CreateFile alone, the one function that PrinterUtils
 * calls. A file or a FIFO stands in for the printer's port. Mono's FileStream accepts
 * only the handles that Mono opened itself, so the path is opened through Mono's own
 * System.IO and the stream's handle is handed back.
 */
#include <stdint.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/object.h>

#define INVALID_HANDLE_VALUE ((intptr_t)-1)
#define FILE_ACCESS_WRITE 2

/* Calls a corlib method; NULL when it throws or returns nothing. */
static MonoObject *invoke(const char *space, const char *name, const char *method, int count, void *target, void **args)
{
	MonoClass *klass = mono_class_from_name(mono_get_corlib(), space, name);
	MonoObject *exception = NULL;
	MonoObject *result = mono_runtime_invoke(mono_class_get_method_from_name(klass, method, count), target, args, &exception);
	return exception ? NULL : result;
}

intptr_t CreateFile(const char *fileName, uint32_t desiredAccess, uint32_t shareMode, void *securityAttributes,
	uint32_t creationDisposition, uint32_t flagsAndAttributes, void *templateFile)
{
	/* CreateFile's creation dispositions and share modes have the values of FileMode and FileShare. */
	int mode = creationDisposition, access = FILE_ACCESS_WRITE, share = shareMode;
	void *args[] = { mono_string_new(mono_domain_get(), fileName), &mode, &access, &share };
	MonoObject *stream = invoke("System.IO", "File", "Open", 4, NULL, args);
	if (!stream)
		return INVALID_HANDLE_VALUE;

	MonoObject *safeHandle = invoke("System.IO", "FileStream", "get_SafeFileHandle", 0, stream, NULL);
	intptr_t handle = *(intptr_t *)mono_object_unbox(invoke("System.Runtime.InteropServices", "SafeHandle", "DangerousGetHandle", 0, safeHandle, NULL));
	/* The dropped stream must not close the handle when it is collected. */
	invoke("System.Runtime.InteropServices", "SafeHandle", "SetHandleAsInvalid", 0, safeHandle, NULL);
	return handle;
}
