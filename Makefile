DLL = src/bin/QuasaLia.Web.dll
SRC = $(shell find src -name '*.cs')
DB = src/App_Data/QuasaLia.db

$(DLL): $(SRC)
	mkdir -p src/bin
	mcs -target:library -out:$@ -r:System.Web -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite $(SRC)

test: $(DLL)
	bash tests/run.sh

run: $(DLL)
	[ -f $(DB) ] || sqlite3 $(DB) < src/App_Data/schema.sql
	fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 & trap "kill $$!" EXIT; nginx -p $(CURDIR) -c nginx.conf

.PHONY: test run
