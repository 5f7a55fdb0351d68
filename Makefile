MONO = mono

bin/ObjeCMethods.dll: src/*.cs stubs/UnityEngine/*.cs
	mkdir -p bin
	mcs -t:library -out:$@ $^

test: bin/ObjeCMethods.dll
	mcs -r:$< -out:bin/Tests.exe tests/*.cs
	$(MONO) bin/Tests.exe

.PHONY: test
